/*
 * Maps mill shank shapes between the external GC_MillShank objects and a small class hierarchy.
 * GetMillShank reads the external type code and builds the matching subclass, copying radius and,
 * for stepped and tapered shanks, top radius and neck dimensions. ToGibbs writes the values back,
 * choosing its downcast from the Type property, so Type and the runtime subclass must agree.
 */
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public class MillShank
    {
        public ToolUnits Units { get; set; }
        public ShankType Type { get; set; }
        public double Radius { get; set; }
        /// <summary>
        /// Neither GetMillShank nor ToGibbs reads or writes this, so it keeps whatever value the
        /// caller assigns.
        /// </summary>
        public double Length { get; set; }

        public static MillShank GetMillShank(GC_MillShank shank)
        {
            // A null input still gives an object, typed UndefinedShank with zero measurements, so
            // null is returned only for type codes the switch does not list.
            if (shank == null)
            {
                return new MillShank()
                {
                    Type = ShankType.UndefinedShank
                };
            }

            switch (shank.GetObjectType())
            {
                case gc_teShankType.gc_UndefinedShank:
                    return new MillShank()
                    {
                        Type = ShankType.UndefinedShank
                    };
                case gc_teShankType.gc_eStepShank:
                    {
                        // The runtime object must match its type code: the 'as' cast gives null
                        // otherwise, and the first getter call throws NullReferenceException.
                        var stepss = shank as GC_SteppedShank;
                        return new SteppedShank
                        {
                            Type = ShankType.StepShank,
                            Radius = stepss.GetRad(),
                            TopRadius = stepss.GetTopRad(),
                            NeckLength = stepss.GetNeckLen(),
                            NeckRadius = stepss.GetNeckRad()
                        };
                    }
                case gc_teShankType.gc_eStraightShank:
                    {
                        var ss = shank as GC_StraightShank;
                        return new StraightShank
                        {
                            Type = ShankType.StraightShank,
                            Radius = ss.GetRad()
                        };
                    }
                // Copies the same four values as a stepped shank, plus taper angle and taper
                // length, for six in all.
                case gc_teShankType.gc_eTaperShank:
                    {
                        var ss = shank as GC_TaperedShank;
                        return new TaperedShank
                        {
                            Type = ShankType.TaperShank,
                            Radius = ss.GetRad(),
                            TopRadius = ss.GetTopRad(),
                            NeckLength = ss.GetNeckLen(),
                            NeckRadius = ss.GetNeckRad(),
                            TaperAngle = ss.GetTaperAngle(),
                            TaperLength = ss.GetTaperLen()
                        };
                    }
            }
            return null;
        }

        /// <summary>
        /// Radius and units are written for every shank type before the switch, so straight and
        /// undefined shanks need no further calls. The direct casts throw InvalidCastException
        /// unless shank is already the external kind that matches Type.
        /// </summary>
        public void ToGibbs(GC_MillShank shank)
        {
            shank.SetRad(Radius);
            shank.SetUnits((gc_teToolUnits)Units);
            switch (Type)
            {
                case ShankType.UndefinedShank:
                    break;
                case ShankType.StraightShank:
                    break;
                case ShankType.StepShank:
                    {
                        var ss = this as SteppedShank;
                        GC_SteppedShank stpss = (GC_SteppedShank)shank;
                        stpss.SetNeckLen(ss.NeckLength);
                        stpss.SetNeckRad(ss.NeckRadius);
                        stpss.SetTopRad(ss.TopRadius);
                        break;
                    }

                case ShankType.TaperShank:
                    {
                        var ts = this as TaperedShank;
                        GC_TaperedShank taperedShank = (GC_TaperedShank)shank;
                        taperedShank.SetNeckLen(ts.NeckLength);
                        taperedShank.SetNeckRad(ts.NeckRadius);
                        taperedShank.SetTopRad(ts.TopRadius);
                        taperedShank.SetTaperAngle(ts.TaperAngle);
                        taperedShank.SetTaperLen(ts.TaperLength);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Shared base for the stepped and tapered shanks: both carry top radius, neck length and neck
    /// radius, and both ToGibbs branches set all three.
    /// </summary>
    public class MillAdvancedShank : MillShank
    {
        public double TopRadius { get; set; }
        public double NeckLength { get; set; }
        public double NeckRadius { get; set; }
    }

    /// <summary>
    /// Adds no members; only Radius and Units reach the external object for it.
    /// </summary>
    public class StraightShank : MillShank
    {

    }

    public class TaperedShank : MillAdvancedShank
    {
        public double TaperAngle { get; set; }
        public double TaperLength { get; set; }
    }

    /// <summary>
    /// Adds nothing beyond MillAdvancedShank; its Type value alone tells ToGibbs to use the stepped
    /// setters.
    /// </summary>
    public class SteppedShank : MillAdvancedShank
    {
    }
}
