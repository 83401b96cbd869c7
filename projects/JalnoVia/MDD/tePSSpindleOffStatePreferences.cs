/*
 * Spindle-off timing choices numbered 0–3, with eJustInTime as 0 and therefore the default.
 */
namespace JalnoVia.MDD {
public enum tePSSpindleOffStatePreferences {
  eJustInTime,
  eAtRetractEnd,
  eAtOpEnd,
  eAtExitCP
}

}
