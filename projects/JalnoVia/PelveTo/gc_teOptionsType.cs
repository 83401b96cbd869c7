/*
 * Option kinds: 0 to 5 are the defined kinds, 0x63 (99) is custom, and -1 is undefined.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teOptionsType {
    gc_BaseMillOptions = 0x00,
    gc_eTaperOpts = 0x01,
    gc_eNonCuttingOpts = 0x02,
    gc_eTopCornerRadOpts = 0x03,
    gc_eLollipopOpts = 0x04,
    gc_eTCRNDraftOpts = 0x05,
    gc_eCustomOpts = 0x63,
    gc_eUndefinedOpts = -1
  }
}
