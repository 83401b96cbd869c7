/*
 * Thread hand directions: left 0, right 1, and 2 for none.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teThreadHandDir {
    gc_eLeftHanded = 0x00,
    gc_eRightHanded = 0x01,
    gc_eNone = 0x02
  }
}
