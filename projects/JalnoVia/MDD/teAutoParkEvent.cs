/*
 * Auto-park events are numbered 0–26 in declaration order. eNumAutoParkEvents equals 27, the
 * count, and it only stays correct if new events are placed before it.
 */
namespace JalnoVia.MDD {
public enum teAutoParkEvent {
  eGoToOnPartOpParkEvent,
  eGoToOffPartOpParkEvent,
  eTGChangeParkEvent,
  eToolPosChangeParkEvent,
  eToolIDChangeParkEvent,
  eToolIDUnloadParkEvent,
  eToolIDLoadParkEvent,
  eToolHeadUnloadParkEvent,
  eToolHeadLoadParkEvent,
  eToolOffsetChangeParkEvent,
  eToolSubPosChangeParkEvent,
  eProgStopParkEvent,
  eNonToolUtilOpParkEvent,
  eDiff1stAngleParkEvent,
  eDiff2ndAngleParkEvent,
  eDiff3rdAngleParkEvent,
  eDiffRotSideParkEvent,
  eDiffCSParkEvent,
  eTransition3to5ParkEvent,
  eBeforeWPJumpParkEvent,
  eAfterWPJumpParkEvent,
  eDiffPartInstParkEvent,
  eFlowEndParkEvent,
  eDiffSpinThingParkEvent,
  eEveryInterOpParkEvent,
  eProgEndParkEvent,
  eLargeAngleAvoidanceParkEvent,
  eNumAutoParkEvents
}

}
