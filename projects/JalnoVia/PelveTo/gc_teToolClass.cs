/*
 * Tool classes numbered 0 to 5; 0x63 (99) marks an undefined class, leaving a gap after 5.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teToolClass {
    gc_eMillTool = 0x00,
    gc_eLatheTool = 0x01,
    gc_eAdditiveTool = 0x02,
    gc_eBroachingTool = 0x03,
    gc_eProbeTool = 0x04,
    gc_eMultiFunctionTool = 0x05,
    gc_eUndefinedTool = 0x63
  }
}
