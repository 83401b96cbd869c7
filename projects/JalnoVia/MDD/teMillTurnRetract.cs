/*
 * Two retract choices with eCP3 as 0; eNumRetracts equals 2, the count.
 */
namespace JalnoVia.MDD {
public enum teMillTurnRetract {
  eCP3,
  eCP1,
  eNumRetracts
}

}
