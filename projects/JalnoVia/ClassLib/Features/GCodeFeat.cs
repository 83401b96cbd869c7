/*
 * Stores G-code text as a custom feature payload of null-terminated ASCII bytes, tagged with a
 * fixed custom name and a time.
 */
using System;
using JalnoVia.API;

namespace JalnoVia.ClassLib.Features
{
  public class GCodeFeat : CustomFeat
  {
    public GCodeFeat() { }

    public GCodeFeat(string gcodeData, double the_time)
    {
      name = CustomName;
      data = System.Text.Encoding.ASCII.GetBytes(gcodeData + "\0");
      time = the_time;
    }

    public GCodeFeat(string gcodeData)
    {
      name = CustomName;
      data = System.Text.Encoding.ASCII.GetBytes(gcodeData + "\0");
      time = 0;
    }

    public string Text {
      get {
        if (this.data == null || this.data.Length == 0)
          return String.Empty;
        string str = System.Text.Encoding.ASCII.GetString(this.data);
        return GCAPI.ToTrimedString(str);
      }
      set {
        // Null or empty text stores a zero-length array, not a lone null byte.
        if (String.IsNullOrEmpty(value))
          this.data = new Byte[0];
        else
          this.data = System.Text.Encoding.ASCII.GetBytes(value + "\0");
      } }
    public static readonly string CustomName = "GIB.UTool.G-Code";
    public override IFeatData clone()
    {
      // Rebuilding from Text re-encodes the data, so an empty payload clones to a single null
      // byte.
      return new GCodeFeat(Text, this.time);
    }
  };
}
