/*
 * Holder kinds, numbered implicitly from 0 (gc_eTlHolder) to 5 (gc_eATCTlHolder).
 */
namespace JalnoVia.PelveTo {
  public enum gc_LTlHolderType {
    gc_eTlHolder,
    gc_eBoringBar,
    gc_eNoHolder,
    gc_eCustomHolder,
    gc_eNoneNoBHolder,
    gc_eATCTlHolder
  }
}
