/*
 * Angle-minimizing preferences numbered 0–3; eNumAngMinPrefs equals 4, the count.
 */
namespace JalnoVia.MDD {
public enum AngMinPref {
  eMinimize1stRot,
  eMinimize2ndRot,
  eMinimizeComboRot,
  eMinimizeMaxRot,
  eNumAngMinPrefs
}

}
