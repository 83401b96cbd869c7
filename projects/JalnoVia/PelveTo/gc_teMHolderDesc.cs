/*
 * Holder descriptions, numbered implicitly from 0 in declaration order.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teMHolderDesc {
    gc_eBore_Hldr,
    gc_eCollet_Hldr,
    gc_eTGCollet_Hldr,
    gc_eDrill_Hldr,
    gc_eMill_Hldr,
    gc_eRotClamp_Hldr,
    gc_eShell_Hldr,
    gc_eShrinkFit_Hldr,
    gc_eTap_Hldr,
    /// <summary>
    /// gc_eNoMHolder is 9 and gc_eProbe_Hldr is 10, so inserting members would shift these values.
    /// </summary>
    gc_eNoMHolder,
    gc_eProbe_Hldr
  }
}
