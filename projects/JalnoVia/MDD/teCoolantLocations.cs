/*
 * Two coolant locations, with Near as 0 (the default) and Far as 1.
 */
namespace JalnoVia.MDD {
public enum teCoolantLocations {
  Near,
  Far
}

}
