/*
 * Mill form interpretation modes, numbered explicitly from 0 to 2.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teMillFormType {
    gc_eRealProfile = 0x00,
    gc_eMonotonicProfile = 0x01,
    gc_eNominalParams = 0x02
  }
}
