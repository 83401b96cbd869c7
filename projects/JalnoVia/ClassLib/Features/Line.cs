/*
 * Holds a segment's start and end points; each move shifts the old end into p0 and sets a new end,
 * so consecutive calls trace a connected path.
 */
using JalnoVia.API;

namespace JalnoVia.ClassLib.Features
{
  public class Line : IFeatData
  {
    public Pt3d  p0 = new Pt3d();
    public Pt3d  p1 = new Pt3d();

    public Line () { }
    public Line (Pt3d _p0, Pt3d _p1)
    {
      p0 = new Pt3d(_p0);
      p1 = new Pt3d(_p1);
    }

    public Line (Line t)
    {
      p0 = new Pt3d(t.p0);
      p1 = new Pt3d(t.p1);
    }

    /// <summary>
    /// Changes end point, making start point equal to old end point
    /// </summary>
    public void MoveTo(Pt3d newEP)
    {
      this.p0 = new Pt3d(this.p1);
      this.p1 = new Pt3d(newEP);
    }
    public void MoveTo(double x, double y, double z)
    {
      this.p0 = this.p1;
      this.p1 = new Pt3d(x, y, z);
    }
    /// <summary>
    /// p1 becomes old p1 plus the offset through Pt3d's + operator.
    /// </summary>
    public void IncrementTo(Pt3d newEP)
    {
      this.p0 = new Pt3d(this.p1);
      this.p1 += new Pt3d(newEP);
    }
    public void IncrementTo(double x, double y, double z)
    {
      this.p0 = new Pt3d(this.p1);
      this.p1 += new Pt3d(x, y, z);
    }
    /// <summary>
    /// Axis moves replace one coordinate of the old end: end (1,2,3) after XMove(5) gives p0
    /// (1,2,3) and p1 (5,2,3).
    /// </summary>
    public void XMove(double x)
    {
      this.p0 = this.p1;
      this.p1 = new Pt3d(x, this.p1.coord[1], this.p1.coord[2]);
    }
    public void YMove(double y)
    {
      this.p0 = this.p1;
      this.p1 = new Pt3d(this.p1.coord[0], y, this.p1.coord[2]);
    }
    public void ZMove(double z)
    {
      this.p0 = this.p1;
      this.p1 = new Pt3d(this.p1.coord[0], this.p1.coord[1], z);
    }
    public void XYMove(double x, double y)
    {
      this.p0 = this.p1;
      this.p1 = new Pt3d(x, y, this.p1.coord[2]);
    }
    /// <summary>
    /// Increments add to one coordinate: end (1,2,3) after XIncrement(5) becomes (6,2,3).
    /// </summary>
    public void XIncrement(double x)
    {
      this.p0 = this.p1;
      this.p1 = new Pt3d(this.p1.coord[0] + x, this.p1.coord[1], this.p1.coord[2]);
    }
    public void YIncrement(double y)
    {
      this.p0 = this.p1;
      this.p1 = new Pt3d(this.p1.coord[0], this.p1.coord[1] + y, this.p1.coord[2]);
    }
    public void ZIncrement(double z)
    {
      this.p0 = this.p1;
      this.p1 = new Pt3d(this.p1.coord[0], this.p1.coord[1], this.p1.coord[2] + z);
    }

#region IFeatData
    public virtual IFeatData clone() { return new Line(this); }

    /// <summary>
    /// Fills the existing coord arrays of p0 and p1 in place.
    /// </summary>
    public virtual void from_feat(Feat feat) { GCAPI.gc_GetFeatEnds(feat.ptr, p0.coord, p1.coord); }

    /// <summary>
    /// The last argument sets the line kind: 1 here, 0 in Rapid, 2 in Thread, and chosen by IsRapid
    /// in LinearFeature.
    /// </summary>
    public virtual void to_feat(Feat feat) { GCAPI.gc_SetFeatLine(feat.ptr, p0.coord, p1.coord, 1); }
#endregion
  }
}
