/*
 * Values run 1–3, so the default value 0 names no member.
 */
namespace JalnoVia.MDD {
public enum teTGSpindleOffStatePreferences {
  eAtRetractEnd = 1,
  eAtOpEnd,
  eAtExitCP
}

}
