/*
 * Chuck kinds 0–6 with any as 0, the default; n_types equals 7.
 */
namespace JalnoVia.MDD {
public enum ChuckType {
  any,
  D,
  A1,
  A2,
  L,
  Threaded,
  other,
  n_types
}

}
