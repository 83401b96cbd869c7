/*
 * A line always written with kind 2, against 1 for Line and 0 for Rapid; it reads through Line's
 * from_feat.
 */
using JalnoVia.API;

namespace JalnoVia.ClassLib.Features
{
  public class Thread: Line
  {
    public Thread() { }
    public Thread(Pt3d _p0, Pt3d _p1) { p0 = _p0; p1 = _p1;  }
    public Thread(Line t) : base(t) { }

    public override IFeatData clone()
    {
      return new Thread(this);
    }

    public override void to_feat(Feat feat)
    {
      GCAPI.gc_SetFeatLine(feat.ptr, p0.coord, p1.coord, 2);
    }
  }
}
