/*
 * Four standard CS kinds numbered 0–3; num_cs_types equals 4, the count.
 */
namespace JalnoVia.MDD {
public enum StdCSType {
  xy,
  zx,
  yz,
  backside_xy,
  num_cs_types
}

}
