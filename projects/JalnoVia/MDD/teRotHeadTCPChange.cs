/*
 * eNoChange is 0, so eLev1 through eLev3 equal 1–3; eNumTCPChanges equals 4.
 */
namespace JalnoVia.MDD {
public enum teRotHeadTCPChange {
  eNoChange,
  eLev1,
  eLev2,
  eLev3,
  eNumTCPChanges
}

}
