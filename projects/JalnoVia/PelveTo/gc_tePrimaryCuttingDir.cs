/*
 * Primary cutting directions, numbered implicitly: East 0, South 1, West 2.
 */
namespace JalnoVia.PelveTo {
  public enum gc_tePrimaryCuttingDir {
    gc_eEastCutDir,
    gc_eSouthCutDir,
    gc_eWestCutDir
  }
}
