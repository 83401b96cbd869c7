/*
 * Eight orientation codes: the VQ members take values 0–3 and the HQ members take 4–7.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teLTlOrient {
    gc_eVQ1 = 0x00,
    gc_eVQ2 = 0x01,
    gc_eVQ3 = 0x02,
    gc_eVQ4 = 0x03,
    gc_eHQ1 = 0x04,
    gc_eHQ2 = 0x05,
    gc_eHQ3 = 0x06,
    gc_eHQ4 = 0x07
  }
}
