/*
 * Tool materials numbered 1 to 8; no member is 0, so a default-initialized variable holds an
 * unnamed value.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teToolMaterial {
    gc_eHSS = 0x01,
    gc_eHSS_TiN_Coated = 0x02,
    gc_eCarbide_Insert = 0x03,
    gc_eCarbide_Insert_Coated = 0x04,
    gc_eCarbide_Solid = 0x05,
    gc_eDiamond = 0x06,
    gc_eCeramic = 0x07,
    gc_eOtherMaterial = 0x08
  }
}
