/*
 * Four view orientations numbered 0–3; eNumViews equals 4, the count.
 */
namespace JalnoVia.MDD {
public enum teViewOrient {
  eViewTop,
  eViewFront,
  eViewSide,
  eViewIso,
  eNumViews
}

}
