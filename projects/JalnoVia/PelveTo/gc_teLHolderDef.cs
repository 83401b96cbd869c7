/*
 * Holder rotation definitions; gc_UndefRot, value 2, marks the undefined case.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teLHolderDef {
    gc_eHeadRotZero = 0x00,
    gc_eToolBRot = 0x01,
    gc_UndefRot = 0x02
  }
}
