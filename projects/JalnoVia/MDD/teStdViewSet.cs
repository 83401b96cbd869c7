/*
 * Five standard view sets numbered 0–4; eNumStdViewSets equals 5, the count.
 */
namespace JalnoVia.MDD {
public enum teStdViewSet {
  eStdViewSetHMill,
  eStdViewSetVMill,
  eStdViewSetHLathe,
  eStdViewSetVLathe,
  eStdViewSetHSwiss,
  eNumStdViewSets
}

}
