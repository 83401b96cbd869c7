using System;
using System.Text;
using JalnoVia.API;

namespace JalnoVia.ClassLib.Features
{
  /// <summary>
  /// Custom feature: a named block of bytes with a time, carried for a post processor or plug-in
  /// that knows the name.
  /// </summary>
  public class CustomFeat : IFeatData
  {
    public string name = String.Empty;
    public byte[] data = new byte[0];
    public double time = 0;

    public CustomFeat() { }

    public CustomFeat(CustomFeat other)
    {
      name = other.name;
      data = (byte[])other.data.Clone();
      time = other.time;
    }

    public virtual IFeatData clone() { return new CustomFeat(this); }

    /// <summary>
    /// The data size is read first so the buffer can be sized before the bytes are copied.
    /// </summary>
    public virtual void from_feat(Feat feat)
    {
      StringBuilder buffer = new StringBuilder(512);
      int size = 0;
      GCAPI.gc_GetFeatCustom(feat.ptr, buffer, ref size, ref time);
      name = buffer.ToString();
      data = new byte[size];
      if (size > 0)
        GCAPI.gc_GetFeatCustomData(feat.ptr, data);
    }

    public virtual void to_feat(Feat feat) { GCAPI.gc_SetFeatCustom(feat.ptr, name, data, data.Length, time); }
  }
}
