/*
 * Holder options, numbered implicitly: tool holder 0, custom 1, none 2.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teMHolderOpt {
    gc_eMToolHolder,
    gc_eMCustom,
    gc_eMNone
  }
}
