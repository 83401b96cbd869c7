/*
 * Values start at 1 and run to 3, so the default value 0 names no member.
 */
namespace JalnoVia.MDD {
public enum teSpindleOnStatePreferences {
  eAtApproachStart = 1,
  eAtOpStart,
  eAtEntryCP
}

}
