/*
 * Rotary-head levels numbered 0–5; eNumLevels equals 6, the count.
 */
namespace JalnoVia.MDD {
public enum teRotHeadLevel {
  eIncrementalCP1,
  eIncrementalCP3,
  ePresetPosition,
  eGlobalCP1,
  eLocalCP1,
  eNoMove,
  eNumLevels
}

}
