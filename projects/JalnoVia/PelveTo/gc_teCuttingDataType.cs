/*
 * Cutting data kinds; -1 marks an undefined kind, outside the 0-based range.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teCuttingDataType {
    gc_eBaseCuttingData = 0x00,
    gc_eLatheThreading = 0x01,
    gc_eUndefinedCuttingData = -1
  }
}
