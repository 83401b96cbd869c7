/*
 * Shank shapes numbered 0 to 2; -99 marks an undefined shank.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teShankType {
    gc_eStraightShank = 0x00,
    gc_eTaperShank = 0x01,
    gc_eStepShank = 0x02,
    gc_UndefinedShank = -99
  }
}
