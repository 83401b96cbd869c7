/*
 * Program-stop kinds numbered 0–2, with eNormal as the default; eNumProgStopTypes equals 3.
 */
namespace JalnoVia.MDD {
public enum teRotHeadProgStopType {
  eNormal,
  eShort,
  eLong,
  eNumProgStopTypes
}

}
