/*
 * A line whose IsRapid flag picks the written kind: 0 when set, 1 otherwise.
 */
using JalnoVia.API;

namespace JalnoVia.ClassLib.Features
{
  public class LinearFeature: Line
  {
    public bool   IsRapid;

    public LinearFeature() { }
    public LinearFeature(Pt3d _p0, Pt3d _p1) : base(_p0, _p1) { }
    public LinearFeature(Line t) : base(t) { }
    /// <summary>
    /// IsRapid is copied separately because the Line copy constructor only copies the points.
    /// </summary>
    public override IFeatData clone() { return new LinearFeature(this) { IsRapid = this.IsRapid }; }

    public override void from_feat(Feat feat) { GCAPI.gc_GetFeatEnds(feat.ptr, p0.coord, p1.coord); }
    public override void to_feat(Feat feat) { GCAPI.gc_SetFeatLine(feat.ptr, p0.coord, p1.coord, this.IsRapid ? 0 : 1); }
  }
}
