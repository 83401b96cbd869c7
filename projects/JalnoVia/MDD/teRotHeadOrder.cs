/*
 * Eight rotary-head order choices numbered 0–7; eNumOrders equals 8, the count.
 */
namespace JalnoVia.MDD {
public enum teRotHeadOrder {
  eRotBefore,
  eRotWith,
  eRotAfter,
  eRotStraightAtL1,
  eRotStraightOnL1ToL2,
  eRotStraightAtL2,
  eRotStraightOnL2ToL3,
  eRotStraightAtL3,
  eNumOrders
}

}
