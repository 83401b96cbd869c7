/*
 * Planes numbered 0–5, with eXY as 0 and eNonPrimary last; there is no count member.
 */
namespace JalnoVia.MDD {
public enum tePlanes {
  eXY,
  eXZ,
  eYZ,
  eXR,
  eXD,
  eNonPrimary
}

}
