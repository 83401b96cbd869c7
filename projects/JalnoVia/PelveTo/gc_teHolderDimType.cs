/*
 * Holder dimensioning modes, numbered explicitly from 0 to 2.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teHolderDimType {
    gc_eDimAsHolder = 0x00,
    gc_eDimAsBoringBar = 0x01,
    gc_eDimAsATCHolder = 0x02
  }
}
