/*
 * Drill cycle kinds are numbered 0–20 in declaration order, with eFIRO as 0. No count member
 * follows eGunDrill.
 */
namespace JalnoVia.MDD {
public enum teDrillEntry {
  eFIRO,
  eFIFO,
  eTap,
  eRigidTap,
  ePeckFull,
  ePeckChip,
  eFIStopOffWallRO,
  eFIStopRO,
  eBackBore,
  eFIStopManOut,
  eFIRIFIRO,
  eRIRO,
  eRoughBore,
  eFinishBore,
  eCustomDrillCycle,
  eHelixBore,
  ePeckTapFull,
  ePeckTapChip,
  eVarPeckFull,
  eVarPeckChip,
  eGunDrill
}

}
