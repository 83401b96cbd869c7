/*
 * Holds a part move from from_wp to to_wp with a position and two axes, exchanged with a Feat by
 * native calls.
 */
using JalnoVia.API;

namespace JalnoVia.ClassLib.Features
{
  public class PartMove: IFeatData
  {
    public int    from_wp = 0;
    public int    to_wp = 0;
    public Pt3d   pos = new Pt3d();
    /// <summary>
    /// Axes default to unit Z and X until read from a feature.
    /// </summary>
    public Pt3d   daxis = new Pt3d(0, 0, 1);
    public Pt3d   haxis = new Pt3d(1, 0, 0);

    public PartMove() { }
    public PartMove(int from, int to) { this.from_wp = from; this.to_wp = to; }
    public PartMove(PartMove t) { from_wp = t.from_wp; to_wp = t.to_wp; pos = new Pt3d(t.pos.coord); daxis = new Pt3d(t.daxis.coord); haxis = new Pt3d(t.haxis.coord); }

    public IFeatData clone() { return new PartMove(this); }

    /// <summary>
    /// Indices return through ref; the coord arrays fill in place.
    /// </summary>
    public void from_feat(Feat feat) { GCAPI.gc_GetFeatPartMove(feat.ptr, ref from_wp, ref to_wp, pos.coord, daxis.coord, haxis.coord); }
    public void to_feat(Feat feat) { GCAPI.gc_SetFeatPartMove(feat.ptr, from_wp, to_wp, pos.coord, daxis.coord, haxis.coord); }
  }
}
