/*
 * Pressure kinds numbered 0–2, with None as 0 and therefore the default.
 */
namespace JalnoVia.MDD {
public enum tePressureTypes {
  None,
  Numeric,
  List
}

}
