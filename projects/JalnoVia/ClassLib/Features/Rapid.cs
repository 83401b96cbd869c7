/*
 * A line always written with kind 0, the value LinearFeature uses when IsRapid is set; reading
 * goes through Line's from_feat.
 */
using JalnoVia.API;

namespace JalnoVia.ClassLib.Features
{
  public class Rapid : Line
  {
    public Rapid() { }
    public Rapid(Pt3d _p0, Pt3d _p1) { p0 = _p0; p1 = _p1;  }
    public Rapid(Line t) : base(t) { }
    public override IFeatData clone() { return new Rapid(this); }
    public override void to_feat(Feat feat) { GCAPI.gc_SetFeatLine(feat.ptr, p0.coord, p1.coord, 0); }
  }
}
