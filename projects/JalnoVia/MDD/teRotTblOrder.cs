/*
 * Three table order choices numbered 0–2; eNumOrder equals 3, the count.
 */
namespace JalnoVia.MDD {
public enum teRotTblOrder {
  eRotFirst,
  eRotLast,
  eRotWith,
  eNumOrder
}

}
