/*
 * Four feed direction codes, numbered without gaps from 0 to 3.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teFeedDireCode {
    gc_eSFW = 0x00,
    gc_eSBW = 0x01,
    gc_eEFW = 0x02,
    gc_eEBW = 0x03
  }
}
