/*
 * Three retract choices numbered 0–2, with eCP3 first; eNumRetract equals 3.
 */
namespace JalnoVia.MDD {
public enum teRotTblRetract {
  eCP3,
  eGlobalCP1,
  eLocalCP1,
  eNumRetract
}

}
