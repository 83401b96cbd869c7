/*
 * Converts mill-tool option settings between three forms: the external GC_MillOptions objects, the
 * MillOptions class family, and DataRow records. GetMillOptions and FromDataRow build the subclass
 * that matches a type code. ToGibbs and ToDataRow write a subclass's values back out. All four
 * switch on the same type code and then downcast, so the Type property and the runtime subclass
 * must agree. The subclasses form a chain in which each adds one measurement, so a
 * TopCornerOptions carries taper angle, non-cutting radius and top corner radius, while
 * TCRNDraftOptions carries only taper angle and top corner radius.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public class MillOptions
    {
        /// <summary>
        /// Set only by the factory methods in this class; ToGibbs and ToDataRow pick their downcast
        /// from this value, not from the runtime type.
        /// </summary>
        public OptionsType Type { get; private set; }
        /// <summary>
        /// ToGibbs passes this on by numeric value cast; neither GetMillOptions nor FromDataRow
        /// assigns it and ToDataRow does not store it, so after those calls it holds its default
        /// unless a caller sets it.
        /// </summary>
        public ToolUnits Units { get; set; }

        /// <summary>
        /// Reads the external object's type code and copies its fields into a new instance of the
        /// matching subclass; for example a gc_eNonCuttingOpts object yields a NonCuttingOptions
        /// whose TaperAngle and NonCuttingRadius come from GetTaperAngle and GetNonCuttingRad.
        /// Undefined and unlisted codes fall out of the switch and return null.
        /// </summary>
        public static MillOptions GetMillOptions(GC_MillOptions options)
        {
            switch (options.GetObjectType())
            {
                case gc_teOptionsType.gc_eUndefinedOpts:
                    break;
                case gc_teOptionsType.gc_BaseMillOptions:
                    return new MillOptions { Type = OptionsType.BaseMillOptions };

                case gc_teOptionsType.gc_eTaperOpts:
                    // The runtime object must match its type code: the 'as' cast gives null
                    // otherwise, and the getter call that follows then throws
                    // NullReferenceException.
                    var tmo = options as GC_TaperMillOptions;
                    return new TaperMillOptions
                    {
                        Type = OptionsType.TaperOpts,
                        TaperAngle = tmo.GetTaperAngle()
                    };

                case gc_teOptionsType.gc_eNonCuttingOpts:
                    var ncopts = options as GC_NonCuttionOptions;
                    return new NonCuttingOptions
                    {
                        Type = OptionsType.NonCuttingOpts,
                        TaperAngle = ncopts.GetTaperAngle(),
                        NonCuttingRadius = ncopts.GetNonCuttingRad()
                    };

                case gc_teOptionsType.gc_eTopCornerRadOpts:
                    var tcrad = options as GC_TopCornerOptions;
                    return new TopCornerOptions
                    {
                        Type = OptionsType.TopCornerRadOpts,
                        TaperAngle = tcrad.GetTaperAngle(),
                        NonCuttingRadius = tcrad.GetNonCuttingRad(),
                        TopCornerRadius = tcrad.GetTopCornerRad()
                    };

                case gc_teOptionsType.gc_eLollipopOpts:
                    var lpopt = options as GC_LollipopOpts;
                    return new LollipopOptions
                    {
                        Type = OptionsType.LollipopOpts,
                        Length = lpopt.GetLen()
                    };

                // TCRNDraftOptions derives from TaperMillOptions, not NonCuttingOptions, so only
                // taper angle and top corner radius are copied.
                case gc_teOptionsType.gc_eTCRNDraftOpts:
                    var tcrndraft = options as GC_TCRNDraftOptions;
                    return new TCRNDraftOptions
                    {
                        Type = OptionsType.TCRNDraftOpts,
                        TaperAngle = tcrndraft.GetTaperAngle(),
                        TopCornerRadius = tcrndraft.GetTopCornerRad()
                    };
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Writes this instance's values into an existing external object of the matching kind.
        /// Units are set first for every type; per-type setters run only for the five subclass
        /// types, so BaseMillOptions and any other code change nothing beyond units.
        /// </summary>
        public void ToGibbs(GC_MillOptions opt)
        {
            opt.SetUnits((gc_teToolUnits)Units);

            switch (Type)
            {
                case OptionsType.TaperOpts:
                {
                    var to = this as TaperMillOptions;
                    // A direct cast: opt must already be a GC_TaperMillOptions, or
                    // InvalidCastException is thrown before any taper value is set.
                    GC_TaperMillOptions tmo = (GC_TaperMillOptions)opt;
                    tmo.SetTaperAngle(to.TaperAngle);
                    break;
                }

                case OptionsType.NonCuttingOpts:
                {
                    var nco = this as NonCuttingOptions;
                    GC_NonCuttionOptions ncopt = (GC_NonCuttionOptions)opt;
                    ncopt.SetNonCuttingRad(nco.NonCuttingRadius);
                    ncopt.SetTaperAngle(nco.TaperAngle);
                    break;
                }

                case OptionsType.TopCornerRadOpts:
                {
                    var tcrado = this as TopCornerOptions;
                    GC_TopCornerOptions tcradopt = (GC_TopCornerOptions)opt;
                    tcradopt.SetNonCuttingRad(tcrado.NonCuttingRadius);
                    tcradopt.SetTaperAngle(tcrado.TaperAngle);
                    tcradopt.SetTopCornerRad(tcrado.TopCornerRadius);
                    break;
                }

                case OptionsType.LollipopOpts:
                {
                    var lpo = this as LollipopOptions;
                    GC_LollipopOpts lpopt = (GC_LollipopOpts)opt;
                    lpopt.SetLen(lpo.Length);
                    break;
                }

                case OptionsType.TCRNDraftOpts:
                {
                    var tcrndo = this as TCRNDraftOptions;
                    GC_TCRNDraftOptions tcrndopt = (GC_TCRNDraftOptions)opt;
                    tcrndopt.SetTaperAngle(tcrndo.TaperAngle);
                    tcrndopt.SetTopCornerRad(tcrndo.TopCornerRadius);
                    break;
                }
            }
        }

        /// <summary>
        /// Fills the given row in place and returns the same row. OptionType is always written;
        /// only the columns that belong to the current type are filled, and the others keep
        /// whatever the row already held. The row's table must contain each column named here,
        /// because DataRow's string indexer throws ArgumentException for an unknown column.
        /// </summary>
        public DataRow ToDataRow(DataRow row)
        {
            row["OptionType"] = Type;
            switch (Type)
            {
                case OptionsType.TaperOpts:
                {
                        var tmo = this as TaperMillOptions;
                        // If Type disagrees with the runtime class, the cast gives null and the
                        // row gets only its OptionType.
                        if (tmo != null)
                        {
                            row["TaperAngle"] = tmo.TaperAngle;
                        }

                        return row;
                }

                case OptionsType.NonCuttingOpts:
                {
                        var nco = this as NonCuttingOptions;
                        if (nco != null)
                        {
                            row["TaperAngle"] = nco.TaperAngle;
                            row["NonCuttingRadius"] = nco.NonCuttingRadius;
                        }

                        return row;
                }

                case OptionsType.TopCornerRadOpts:
                {
                        var tcrado = this as TopCornerOptions;
                        if (tcrado != null)
                        {
                            row["TaperAngle"] = tcrado.TaperAngle;
                            row["NonCuttingRadius"] = tcrado.NonCuttingRadius;
                            row["TopCornerRadius"] = tcrado.TopCornerRadius;
                        }

                        return row;
                }

                case OptionsType.LollipopOpts:
                {
                        var lpo = this as LollipopOptions;
                        if (lpo != null)
                        {
                            row["Length"] = lpo.Length;
                        }

                        return row;
                }

                case OptionsType.TCRNDraftOpts:
                {
                        var tcrndo = this as TCRNDraftOptions;
                        if (tcrndo != null)
                        {
                            row["TaperAngle"] = tcrndo.TaperAngle;
                            row["TopCornerRadius"] = tcrndo.TopCornerRadius;
                        }

                        return row;
                }

                // These types have no measurement columns, so only OptionType is written.
                case OptionsType.UndefinedOpts:
                case OptionsType.BaseMillOptions:
                case OptionsType.CustomOpts:
                    return row;

                // Reached only for a Type value outside the declared enum members, which a cast
                // from an integer can produce.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Rebuilds an options object from a row laid out as ToDataRow writes it. A measurement
        /// column holding DBNull becomes 0, so a row with OptionType TaperOpts and an empty
        /// TaperAngle gives a TaperMillOptions with TaperAngle 0.
        /// </summary>
        public static MillOptions FromDataRow(DataRow row)
        {
            // A DBNull OptionType is turned into -1 before the cast; that value takes whichever
            // case shares it, or else reaches the default and throws.
            switch ((OptionsType)(row["OptionType"] != DBNull.Value ? Convert.ToInt32(row["OptionType"]) : -1))
            {
                case OptionsType.BaseMillOptions:
                    return new MillOptions
                    {
                        Type = OptionsType.BaseMillOptions
                    };
                case OptionsType.TaperOpts:
                    return new TaperMillOptions
                    {
                        Type = OptionsType.TaperOpts,
                        TaperAngle = row["TaperAngle"] != DBNull.Value ? Convert.ToDouble(row["TaperAngle"]) : 0
                    };

                case OptionsType.NonCuttingOpts:
                    return new NonCuttingOptions
                    {
                        Type = OptionsType.NonCuttingOpts,
                        TaperAngle = row["TaperAngle"] != DBNull.Value ? Convert.ToDouble(row["TaperAngle"]) : 0,
                        NonCuttingRadius = row["NonCuttingRadius"] != DBNull.Value ? Convert.ToDouble(row["NonCuttingRadius"]) : 0
                    };

                case OptionsType.TopCornerRadOpts:
                    return new TopCornerOptions
                    {
                        Type = OptionsType.TopCornerRadOpts,
                        TaperAngle = row["TaperAngle"] != DBNull.Value ? Convert.ToDouble(row["TaperAngle"]) : 0,
                        NonCuttingRadius = row["NonCuttingRadius"] != DBNull.Value ? Convert.ToDouble(row["NonCuttingRadius"]) : 0,
                        TopCornerRadius = row["TopCornerRadius"] != DBNull.Value ? Convert.ToDouble(row["TopCornerRadius"]) : 0
                    };

                case OptionsType.LollipopOpts:
                    return new LollipopOptions
                    {
                        Type = OptionsType.LollipopOpts,
                        Length = row["Length"] != DBNull.Value ? Convert.ToDouble(row["Length"]) : 0
                    };

                case OptionsType.TCRNDraftOpts:
                    return new TCRNDraftOptions
                    {
                        Type = OptionsType.TCRNDraftOpts,
                        TaperAngle = row["TaperAngle"] != DBNull.Value ? Convert.ToDouble(row["TaperAngle"]) : 0,
                        TopCornerRadius = row["TopCornerRadius"] != DBNull.Value ? Convert.ToDouble(row["TopCornerRadius"]) : 0,
                    };

                // These types produce no object, unlike BaseMillOptions, which gets a plain
                // MillOptions.
                case OptionsType.UndefinedOpts:
                case OptionsType.CustomOpts:
                    return null;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
    public class LollipopOptions : MillOptions
    {
        public double Length { get; set; }
    }

    public class TaperMillOptions : MillOptions
    {
        public double TaperAngle { get; set; }
    }

    /// <summary>
    /// Adds a top corner radius to the inherited taper angle; it does not have NonCuttingRadius.
    /// </summary>
    public class TCRNDraftOptions : TaperMillOptions
    {
        public double TopCornerRadius { get; set; }
    }

    public class NonCuttingOptions : TaperMillOptions
    {
        public double NonCuttingRadius { get; set; }
    }

    /// <summary>
    /// Holds taper angle, non-cutting radius and top corner radius. Its TopCornerRadius is a
    /// separate property from the one on TCRNDraftOptions, so every switch handles each class in
    /// its own case.
    /// </summary>
    public class TopCornerOptions : NonCuttingOptions
    {
        public double TopCornerRadius { get; set; }
    }
}
