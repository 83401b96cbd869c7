/*
 * Builds the choice lists for chained insert drop-downs. A root method returns the first level,
 * such as tip radius, width or thread style, and each follow-up method switches on the string
 * picked one level up to build the next level. Inch and metric variants are separate method sets
 * with their own spellings, so a value chosen from one list must be passed unchanged to the next
 * method in the same set. No fields carry state between calls: each call allocates a new List, and
 * a key that matches no case comes back as an empty list. Three static methods at the top return
 * localized shank and holder labels, and the holder lists pair each label with a stored integer.
 */
using System;
using System.Collections.Generic;

namespace bribeTix.UtilityClasses {
    /// <summary>
    /// Lookup tables for the insert-definition drop-down lists. Every method builds and returns a
    /// new list on each call, so a caller may sort, edit or bind the result without affecting later
    /// calls. The keys are plain strings matched by exact ordinal comparison, with no parsing.
    /// "1/2", "0.500" and ".5" are three different keys.
    /// </summary>
    class ComboBoxValues {
        /// <summary>
        /// The class keeps no state. The parameterless constructor exists only so callers can
        /// create an instance to reach the non-static table methods.
        /// </summary>
        public ComboBoxValues() { }

        #region Common
        /// <summary>
        /// Returns the three shank-type labels in the order the combo box shows them. The texts
        /// come from the predefined Tool strings, so they follow the active language.
        /// </summary>
        public static List<string> ShankTypeList() {
            // The list holds only text, so the position is the only link back to a MillShankLabels
            // member: index 0 is Straight, 1 is Taper and 2 is Step. Reordering these three calls
            // changes which shank each index stands for. Each call passes the LABELS string type,
            // the MILL_SHANK label type and the enum member cast to int as the third argument.
            return new List<string>() {
                ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.MILL_SHANK, (int)ToolManager.Lang.Languages.MillShankLabels.Straight),
                ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.MILL_SHANK, (int)ToolManager.Lang.Languages.MillShankLabels.Taper),
                ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.MILL_SHANK, (int)ToolManager.Lang.Languages.MillShankLabels.Step)
            };
        }
        /// <summary>
        /// Each entry pairs a translated clamping-side label with an integer value. The list order
        /// sets the display order and is not the order of the values. For example, the first item
        /// shows string 5 but carries value 4. Callers should read Item2 rather than the selected
        /// index to get the stored value.
        /// </summary>
        public static List<Tuple<string, int>> LatheToolHolderTypeList() {
            // Each value from 0 to 4 appears exactly once, so Item2 maps back to a single row. By
            // position, index 0 carries 4 (None), 1 carries 2 (Other), 2 carries 3 (Custom), 3
            // carries 0 (ToolHolder) and 4 carries 1 (Boring_Bar). To restore a saved value, a
            // caller must search for the row whose Item2 equals it. Using a stored 3 as an index
            // would land on ToolHolder, whose value is 0, instead of Custom.
            return new List<Tuple<string, int>>() {
                new Tuple<string, int>(ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.LATHE_HOLDER, (int)ToolManager.Lang.Languages.LatheHolderLabels.None),4),
                new Tuple<string, int>(ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.LATHE_HOLDER, (int)ToolManager.Lang.Languages.LatheHolderLabels.Other),2),
                new Tuple<string, int>(ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.LATHE_HOLDER, (int)ToolManager.Lang.Languages.LatheHolderLabels.Custom),3),
                new Tuple<string, int>(ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.LATHE_HOLDER, (int)ToolManager.Lang.Languages.LatheHolderLabels.ToolHolder),0),
                new Tuple<string, int>(ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.LATHE_HOLDER, (int)ToolManager.Lang.Languages.LatheHolderLabels.Boring_Bar),1) };

        }
        /// <summary>
        /// Pairs a translated label with a stored integer, as the lathe list does. Here the labels
        /// come from the GrvngThrdStyle strings. Display order runs from value 2 down to value 0,
        /// so the selected index must not be stored as the value.
        /// </summary>
        public static List<Tuple<string, int>> MillToolHolderTypeList() {
            // The label type here is MILL_HOLDER with MillHolderLabels members, and the values 0,
            // 1 and 2 each appear once. They are paired with ToolHolder, Custom and None. A stored
            // 0 belongs to the third row, at index 2. To restore a saved selection, a caller must
            // find the tuple whose Item2 matches and must not set the index to the value.
            return new List<Tuple<string, int>>() {
                new Tuple<string, int>(ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.MILL_HOLDER, (int)ToolManager.Lang.Languages.MillHolderLabels.None), 2),
                new Tuple<string, int>(ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.MILL_HOLDER, (int)ToolManager.Lang.Languages.MillHolderLabels.Custom), 1),
                new Tuple<string, int>(ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.MILL_HOLDER, (int)ToolManager.Lang.Languages.MillHolderLabels.ToolHolder), 0)
            };
        }
        #endregion

        #region Turn

        #region Turn - 80°
        /// <summary>
        /// The tip radius list is the first step of the 80° inch cascade. Its strings are the keys
        /// expected by Turn80DegInscDiaInch, and they must stay spelled exactly alike. Small radii
        /// are decimal inches ("0.004") and larger ones are fractions ("1/64").
        /// </summary>
        public List<string> Turn80DegTipRadInch() {
            // The nine strings run in increasing size, from 0.004 up to 1/8 (0.125). Each has its
            // own case label in Turn80DegInscDiaInch, so every choice offered here produces at
            // least one diameter. A radius added here without a matching case there would leave
            // the next drop-down with nothing to show. Order matters only for display, because the
            // lookups match on the text alone.
            return new List<string>() { "0.004", "0.007", "0.008", "1/64", "1/32", "3/64", "1/16", "3/32", "1/8" };
        }

        /// <summary>
        /// Returns the inscribed diameters offered for one 80° inch tip radius, in display order. A
        /// radius with no case label, including null, gives an empty list. A null string switches
        /// without error in C# and matches no case.
        /// </summary>
        public List<string> Turn80DegInscDiaInch(string sTipRad) {
            // The list is created before the switch, so a radius with no case, including null,
            // comes back as an empty list and never as null. A caller can bind it or read its
            // Count without a null check.
            List<string> lInscribedDia = new List<string>();

            // Each case adds its diameters smallest first and ends with a break. For example,
            // "0.008" yields 7/32, 1/4, 3/8 and 1/2, four entries. Passing that 1/2 on to
            // Turn80DegInstThknsInch with the same radius gives 3/16 alone.
            switch (sTipRad) {
                case "0.004": {
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                // Radius 0.007 offers a single diameter, 5/32. In Turn80DegInstThknsInch the 5/32
                // case does not look at the radius and gives "0.040", so choosing this radius
                // fixes the rest of the cascade to one path with one choice at each step.
                case "0.007": { lInscribedDia.Add("5/32"); break; }
                case "0.008": {
                        lInscribedDia.Add("7/32");
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                // This is the largest list in the table, with seven diameters. Its 1/2 entry,
                // passed on with radius "1/64", gives the thicknesses 1/8 and 3/16, while the same
                // 1/2 with "0.004" gives only 3/16. The thickness step therefore needs the radius
                // as well as the diameter.
                case "1/64": {
                        lInscribedDia.Add("5/32");
                        lInscribedDia.Add("7/32");
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("3/8");
                        // This one value is written without a leading zero (".464"). The thickness
                        // lookup switches on the diameter string exactly, so a selection from this
                        // list reaches that method as ".464".
                        lInscribedDia.Add(".464");
                        lInscribedDia.Add("1/2");
                        // With radius 1/64, the 5/8 diameter leads to the single thickness 1/4 in
                        // Turn80DegInstThknsInch. Every other radius that offers 5/8 in this
                        // method gets 1/4 and then 5/16 there.
                        lInscribedDia.Add("5/8");
                        break;
                    }
                case "1/32": {
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("3/8");
                        // The 1/32 list uses the same ".464" spelling as the 1/64 case, so both
                        // radii reach the same thickness case. That case returns 1/8 and 3/16
                        // without reading the radius.
                        lInscribedDia.Add(".464");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        // The 3/4 diameter first appears at this radius. Passed on with "1/32", it
                        // gives 3/16 and 1/4. With "3/64", "1/16" or "3/32" the same diameter
                        // gives three thicknesses, because 5/16 is added after 1/4.
                        lInscribedDia.Add("3/4");
                        break;
                    }
                case "3/64": {
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        lInscribedDia.Add("3/4");
                        break;
                    }
                case "1/16": {
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        lInscribedDia.Add("3/4");
                        // The whole-number diameter is written "1" with no fraction. The thickness
                        // lookup matches only that exact form, and for radius 1/16 it returns 3/8.
                        lInscribedDia.Add("1");
                        break;
                    }
                case "3/32": {
                        // For radius 3/32, Turn80DegInstThknsInch gives 5/16 alone at 1/2 and 3/8
                        // alone at 1. Only 5/8 and 3/4 offer more than one thickness for this
                        // radius.
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        lInscribedDia.Add("3/4");
                        lInscribedDia.Add("1");
                        break;
                    }
                case "1/8": {
                        // The largest radius offers only 3/4. With radius "1/8", the thickness
                        // lookup gives 1/4 and 5/16 for it, and 3/16 is left out.
                        lInscribedDia.Add("3/4");
                        break;
                    }
            }

            // An empty list here tells the caller that this radius has no diameter choices.
            return lInscribedDia;
        }

        /// <summary>
        /// Gives the thicknesses for a diameter from Turn80DegInscDiaInch. Some diameters ignore
        /// the tip radius, while others split by it. If a diameter/radius pair has no case, the
        /// result is an empty list.
        /// </summary>
        public List<string> Turn80DegInstThknsInch(string sInscribedDia, string sTipRad) {
            // The list is filled only inside the switch below. A diameter with no case, such as
            // "3/16", or a null diameter returns it empty. The diameter comes first in the
            // parameter list and the radius second, although the cascade picks the radius first.
            List<string> lInstThkns = new List<string>();

            // Every case matches a diameter exactly as Turn80DegInscDiaInch spells it. A value
            // such as "0.25" or "1/4 " would not reach the 1/4 row.
            switch (sInscribedDia) {
                // For a small diameter the thickness is fixed, whatever the tip radius.
                case "5/32": {
                        // The thickness for 5/32 is written as a decimal, while the neighbouring
                        // rows use fractions. Both 0.007 and 1/64 offer 5/32, and both land here
                        // because the radius is not checked.
                        lInstThkns.Add("0.040");
                        break;
                    }
                // 7/32 and 1/4 each give 3/32 from separate case blocks. Neither block reads
                // sTipRad, so every radius that offers these diameters, for example "0.008", sees
                // the same single thickness.
                case "7/32": {
                        lInstThkns.Add("3/32");
                        break;
                    }
                case "1/4": {
                        lInstThkns.Add("3/32");
                        break;
                    }
                // At 3/8 the thickness depends on the tip radius. For example, "1/32" offers both
                // 1/8 and 5/32, but "1/16" offers only 1/8. A radius with no case here, such as
                // "3/32", gives an empty list.
                case "3/8": {
                        // The radii are grouped by result. "0.004", "0.008" and "1/64" share one
                        // body through stacked labels, so all three get only 5/32. The nested
                        // switch has no default, so any radius outside these labels adds nothing.
                        switch (sTipRad) {
                            case "0.004":
                            case "0.008":
                            case "1/64": {
                                    lInstThkns.Add("5/32");
                                    break;
                                }
                            case "1/32": {
                                    lInstThkns.Add("1/8");
                                    lInstThkns.Add("5/32");
                                    break;
                                }
                            case "3/64":
                            case "1/16": {
                                    lInstThkns.Add("1/8");
                                    break;
                                }
                        }
                        // The inner break only leaves the nested switch, and this break ends the
                        // 3/8 section. C# rejects a case section whose end can be reached, so
                        // without this line the code would not compile.
                        break;
                    }
                // This diameter is matched both as "0.464" and as ".464".
                case "0.464":
                // The body never reads sTipRad. Both radii that list ".464" get 1/8 and then 3/16.
                case ".464": {
                        lInstThkns.Add("1/8");
                        lInstThkns.Add("3/16");
                        break;
                    }
                // Radii "0.004" and "0.008" share one result but keep separate case blocks.
                // Merging them into stacked labels would not change the output.
                case "1/2": {
                        // Inside the 1/2 row, each radius string selects its own block, and only
                        // the first matching label runs. A radius that is not listed, such as
                        // "0.007", leaves the nested switch without adding anything, and the list
                        // comes back empty.
                        switch (sTipRad) {
                            case "0.004": {
                                    lInstThkns.Add("3/16");
                                    break;
                                }
                            case "0.008": {
                                    lInstThkns.Add("3/16");
                                    break;
                                }
                            // 1/64 is the only radius below 1/32 that offers two thicknesses at
                            // 1/2: 1/8 and then 3/16.
                            case "1/64": {
                                    lInstThkns.Add("1/8");
                                    lInstThkns.Add("3/16");
                                    break;
                                }
                            // A stacked case list shares one body. The order of the labels has no
                            // effect on matching.
                            case "3/64":
                            case "1/32":
                            case "1/16": {
                                    lInstThkns.Add("1/8");
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            // At 3/32 the smaller thicknesses drop out and only 5/16 remains. The
                            // 1/8 block below gives 1/4 and then 5/16.
                            case "3/32": {
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            case "1/8": {
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                        }
                        break;
                    }
                case "5/8": {
                        // At 5/8, "1/64" gets only 1/4, while the five stacked radii below add
                        // 5/16 after it. A radius outside both groups, such as "0.004", adds
                        // nothing.
                        switch (sTipRad) {
                            case "1/64": {
                                    lInstThkns.Add("1/4");
                                    break;
                                }
                            case "1/32":
                            case "3/64":
                            case "1/16":
                            case "3/32":
                            case "1/8": {
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                        }
                        break;
                    }
                case "3/4": {
                        // In the 3/4 row, 3/16 is added only for radii up to 3/32, and "1/8"
                        // starts at 1/4. For example, "3/64" yields 3/16, 1/4 and 5/16 in that
                        // order.
                        switch (sTipRad) {
                            case "1/32": {
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("1/4");
                                    break;
                                }
                            case "3/64":
                            case "1/16":
                            case "3/32": {
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            case "1/8": {
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                        }
                        break;
                    }
                // For the 1 inch diameter, only radii 1/16, 3/32 and 1/8 have thickness choices.
                case "1": {
                        // Two radii share 3/8 through a stacked label, and "1/8" gets 1/4 and 5/16
                        // from its own block.
                        switch (sTipRad) {
                            case "1/16":
                            case "3/32": {
                                    lInstThkns.Add("3/8");
                                    break;
                                }
                            case "1/8": {
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                        }
                        break;
                    }
            }
            // The list is returned as it was built. The entries keep the order in which the Add
            // calls ran, and nothing sorts them or removes repeats.
            return lInstThkns;
        }
        #endregion

        #region Turn - 80° Metric
        /// <summary>
        /// The metric 80° radii are written with two decimals. The diameter and thickness lookups
        /// compare against this exact spelling, so "0.1" and "0.10" are not the same key.
        /// </summary>
        public List<string> Turn80DegTipRadMM() {
            // The eight radii rise from 0.10 to 3.20. A number formatted back into a string
            // without the trailing zero, for example 0.4 as "0.4", would miss every case in the
            // metric diameter and thickness lookups.
            return new List<string>() { "0.10", "0.20", "0.40", "0.80", "1.20", "1.60", "2.40", "3.20" };
        }

        /// <summary>
        /// Returns the metric counterpart of Turn80DegInscDiaInch. Its values are written in mm
        /// (for example 9.52 for 3/8 in, 12.70 for 1/2 in). A radius not listed gives an empty
        /// list.
        /// </summary>
        public List<string> Turn80DegInscDiaMM(string sTipRad) {
            // The list is created before the switch, so an unlisted or null radius returns an
            // empty list rather than null.
            List<string> lInscribedDia = new List<string>();

            // Each case lists its diameters smallest first. "0.40" and "0.80" give six each, the
            // most of any radius here, and only "0.80" includes 11.79.
            switch (sTipRad) {
                case "0.10": {
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                // Radius 0.20 adds 3.97 and 5.56 ahead of the larger sizes. Passed to
                // Turn80DegInstThknsMM, 3.97 gives 1.02 and 5.56 gives 2.38, whatever the radius.
                case "0.20": {
                        lInscribedDia.Add("3.97");
                        lInscribedDia.Add("5.56");
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case "0.40": {
                        lInscribedDia.Add("3.97");
                        lInscribedDia.Add("5.56");
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        break;
                    }
                case "0.80": {
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        // Only this radius offers 11.79. Its thickness row gives 3.17 and 4.76
                        // without reading the radius.
                        lInscribedDia.Add("11.79");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("19.05");
                        break;
                    }
                case "1.20": {
                        // For radius 1.20 the list starts at 9.52. In Turn80DegInstThknsMM, 12.70
                        // with this radius passes the first test, matches the switch and passes
                        // the last test, so it gives 3.17, 4.76 and 7.94.
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("19.05");
                        break;
                    }
                case "1.60": {
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("19.05");
                        // This diameter is written "25.4", while the 2.40 case below writes
                        // "25.40". A caller that matches the selected diameter as a string sees
                        // two distinct values.
                        lInscribedDia.Add("25.4");
                        break;
                    }
                case "2.40": {
                        // The largest listed radius starts at 12.70 and ends with "25.40", written
                        // with two decimals like the other sizes in this case.
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("19.05");
                        lInscribedDia.Add("25.40");
                        break;
                    }
            }

            // A radius offered by Turn80DegTipRadMM but missing from this switch, such as "3.20",
            // yields an empty list.
            return lInscribedDia;
        }

        /// <summary>
        /// Builds the thickness choices by diameter. Where the result depends on the radius, a
        /// chain of independent ifs adds the entries, so the list order follows the order of the
        /// checks.
        /// </summary>
        public List<string> Turn80DegInstThknsMM(string sInscribedDia, string sTipRad) {
            // The list starts empty and stays empty for any diameter with no case. The code below
            // appends in the order its tests run.
            List<string> lInstThkns = new List<string>();

            // The rows for 3.97, 5.56, 6.35 and 11.79 ignore sTipRad. Only 9.52 and 12.70 read it:
            // 9.52 through two ifs, and 12.70 through ifs around one nested switch.
            switch (sInscribedDia) {
                case "3.97": {
                        lInstThkns.Add("1.02");
                        break;
                    }
                case "5.56": {
                        lInstThkns.Add("2.38");
                        break;
                    }
                // 6.35 gives the same 2.38 as 5.56, but from a separate one-line block. Merging
                // the two into stacked labels would not change any result.
                case "6.35": { lInstThkns.Add("2.38"); break; }
                case "9.52": {
                        // Both ifs are tested in turn. Radius "0.80" passes both, so it gets 3.17
                        // and then 3.97, while "1.60" gets only 3.17.
                        if (sTipRad == "0.80" || sTipRad == "1.60") {
                            lInstThkns.Add("3.17");
                        }
                        // This test covers the four smallest radii. For example, "0.10" fails the
                        // first test and passes this one, so it gives 3.97 alone. A radius that
                        // fails both tests, such as "2.40", returns an empty list.
                        if (sTipRad == "0.10" || sTipRad == "0.20" || sTipRad == "0.40" || sTipRad == "0.80") {
                            lInstThkns.Add("3.97");
                        }
                        break;
                    }
                case "11.79": {
                        lInstThkns.Add("3.17");
                        lInstThkns.Add("4.76");
                        break;
                    }
                // The steps add values in a fixed order: 3.17, then 4.76, then 6.35, then 7.94. A
                // radius can collect several of them. For example, "0.80" gets 3.17, 4.76 and
                // 7.94, and "3.20" gets 6.35 and 7.94.
                case "12.70": {
                        // Tracing "0.10" through the 12.70 row: it fails this test, matches the
                        // switch and gets 4.76, then fails the 3.20 and 7.94 tests, so it ends
                        // with 4.76 alone. "2.40" follows the same path and also ends with 4.76
                        // alone.
                        if (sTipRad == "0.40" || sTipRad == "0.80" || sTipRad == "1.20" || sTipRad == "1.60") {
                            lInstThkns.Add("3.17");
                        }
                        // Inside this block the case labels are not in numeric order. Order has no
                        // effect here, because each label only routes to the one shared Add.
                        switch (sTipRad) {
                            case "0.10":
                            case "0.20":
                            case "1.20":
                            case "0.40":
                            case "2.40":
                            case "0.80":
                            case "1.60": {
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                        }
                        if (sTipRad == "3.20") {
                            lInstThkns.Add("6.35");
                        }
                        // This last test shares "0.80", "1.20" and "1.60" with the first if. Those
                        // radii therefore get 3.17 before and 7.94 after the 4.76 that the switch
                        // adds.
                        if (sTipRad == "0.80" || sTipRad == "1.20" || sTipRad == "1.60" || sTipRad == "3.20") {
                            lInstThkns.Add("7.94");
                        }
                        break;
                    }
            }
            // The returned order follows the order of the steps above, not numeric order, so a
            // caller that needs sorted values must sort them itself.
            return lInstThkns;
        }
        #endregion

        #region Turn - 75°
        /// <summary>
        /// Begins the 75° inch cascade. Each string is the key for Turn75DegInscDiaInch.
        /// </summary>
        public List<string> Turn75DegTipRadInch() {
            // Six radii, none larger than 5/64. "0.007" is the only decimal among them and offers
            // a single diameter, 5/16, in Turn75DegInscDiaInch. Each of the six has a case there.
            return new List<string>() { "0.007", "1/64", "1/32", "3/64", "1/16", "5/64" };
        }

        /// <summary>
        /// Returns the 75° inch diameters for a tip radius. A radius not in the switch gives an
        /// empty list.
        /// </summary>
        public List<string> Turn75DegInscDiaInch(string sTipRad) {
            // The list starts empty, so a radius that is not one of the six cases returns an empty
            // list.
            List<string> lInscribedDia = new List<string>();

            // From 3/64 upward the choices narrow toward 1/2. "3/64" offers 0.472 and 1/2, while
            // "1/16" and "5/64" offer only 1/2, in separate case blocks with identical bodies.
            switch (sTipRad) {
                case "0.007": {
                        lInscribedDia.Add("5/16");
                        break;
                    }
                case "1/64": {
                        // Radius 1/64 opens the widest list, with five diameters. Its 3/16 and 1/4
                        // both give 3/32 in Turn75DegThknsInch, through a stacked label there.
                        lInscribedDia.Add("3/16");
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("5/16");
                        // This decimal diameter is keyed as "0.472" in Turn75DegThknsInch, so the
                        // spelling must match there.
                        lInscribedDia.Add("0.472");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                case "1/32": {
                        // Radius 1/32 begins at 5/16, which gives two thicknesses, 0.118 and 1/8,
                        // in Turn75DegThknsInch whatever the radius.
                        lInscribedDia.Add("5/16");
                        lInscribedDia.Add("0.472");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                case "3/64": {
                        lInscribedDia.Add("0.472");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                case "1/16": {
                        lInscribedDia.Add("1/2");
                        break;
                    }
                case "5/64": {
                        lInscribedDia.Add("1/2");
                        break;
                    }
            }

            return lInscribedDia;
        }

        /// <summary>
        /// Gives the 75° inch thicknesses for a diameter. Only the 1/2 diameter looks at the tip
        /// radius; all other diameters return fixed values.
        /// </summary>
        public List<string> Turn75DegThknsInch(string sInscribedDia, string sTipRad) {
            // The list starts empty, and a diameter with no case below returns it that way.
            List<string> lInstThkns = new List<string>();

            // The diameter strings must match Turn75DegInscDiaInch exactly. For example, the
            // "0.472" label here would not match a ".472" spelling.
            switch (sInscribedDia) {
                // 3/16 and 1/4 share one body through stacked labels and give 3/32 for any radius.
                case "3/16":
                case "1/4": {
                        lInstThkns.Add("3/32");
                        break;
                    }
                case "5/16": {
                        // Both a decimal value and a fraction are offered here, listed decimal
                        // first.
                        lInstThkns.Add("0.118");
                        lInstThkns.Add("1/8");
                        break;
                    }
                // 0.472 gives a single decimal thickness, 0.158, for each of the three radii that
                // offer it: 1/64, 1/32 and 3/64.
                case "0.472": {
                        lInstThkns.Add("0.158");
                        break;
                    }
                // For 1/2 the result depends on the radius. For example, "1/64" gets 3/16 and
                // 5/16, and "5/64" gets only 1/16.
                case "1/2": {
                        // Radii 1/32, 3/64 and 1/16 share one list through stacked labels. A
                        // radius outside the labels of this nested switch, such as "0.007", adds
                        // nothing.
                        switch (sTipRad) {
                            case "1/64": {
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            case "1/32":
                            case "3/64":
                            case "1/16": {
                                    lInstThkns.Add("1/16");
                                    lInstThkns.Add("3/16");
                                    break;
                                }
                            case "5/64": {
                                    lInstThkns.Add("1/16");
                                    break;
                                }
                        }
                        break;
                    }
            }
            return lInstThkns;
        }
        #endregion

        #region Turn - 75° Metric
        /// <summary>
        /// Begins the metric 75° cascade. The strings use two decimals, and that spelling is the
        /// key.
        /// </summary>
        public List<string> Turn75DegTipRadMM() {
            // Six radii. The largest, "2.00", offers only 12.70 in Turn75DegInscDiaMM, and in
            // Turn75DegThknsMM it gives 1.59 alone for that diameter.
            return new List<string>() { "0.20", "0.40", "0.80", "1.20", "1.60", "2.00" };
        }

        /// <summary>
        /// Returns the metric 75° diameters. "12.00" and "12.70" are separate sizes with separate
        /// thickness rows.
        /// </summary>
        public List<string> Turn75DegInscDiaMM(string sTipRad) {
            List<string> lInscribedDia = new List<string>();
            // "0.40" gives five diameters, from 4.76 through 12.70, the widest list here. "1.60"
            // and "2.00" use separate blocks with the same single entry.
            switch (sTipRad) {
                case "0.20": {
                        lInscribedDia.Add("7.94");
                        break;
                    }
                case "0.40": {
                        lInscribedDia.Add("4.76");
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("7.94");
                        // 12.00 and 12.70 appear together for radii 0.40, 0.80 and 1.20. In
                        // Turn75DegThknsMM, 12.00 always gives 4.00, while the result for 12.70
                        // depends on the radius.
                        lInscribedDia.Add("12.00");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case "0.80": {
                        lInscribedDia.Add("7.94");
                        lInscribedDia.Add("12.00");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case "1.20": {
                        lInscribedDia.Add("12.00");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case "1.60": {
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case "2.00": {
                        lInscribedDia.Add("12.70");
                        break;
                    }
            }

            return lInscribedDia;
        }

        /// <summary>
        /// Gives the metric 75° thicknesses. As with the inch table, only the 12.70 diameter
        /// depends on the radius.
        /// </summary>
        public List<string> Turn75DegThknsMM(string sInscribedDia, string sTipRad) {
            List<string> lInstThkns = new List<string>();
            switch (sInscribedDia) {
                // 4.76 and 6.35 share a stacked label and give 2.38 for any radius.
                case "4.76":
                case "6.35": {
                        lInstThkns.Add("2.38");
                        break;
                    }
                // 7.94 gives 3.00 and 3.17 without reading the radius. Radii 0.20, 0.40 and 0.80
                // all offer this diameter.
                case "7.94": {
                        lInstThkns.Add("3.00");
                        lInstThkns.Add("3.17");
                        break;
                    }
                case "12.00": {
                        lInstThkns.Add("4.00");
                        break;
                    }
                // At 12.70 a radius with no case, such as "0.20", returns an empty list.
                case "12.70": {
                        // Traced for 12.70: "0.40" gives 4.76 then 7.94, "1.20" gives 1.59 then
                        // 4.76, and "2.00" gives 1.59 alone. In this row 1.59 appears only for
                        // radii 0.80 and above.
                        switch (sTipRad) {
                            case "0.40": {
                                    lInstThkns.Add("4.76");
                                    lInstThkns.Add("7.94");
                                    break;
                                }
                            case "0.80":
                            case "1.20":
                            case "1.60": {
                                    lInstThkns.Add("1.59");
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                            case "2.00": {
                                    lInstThkns.Add("1.59");
                                    break;
                                }
                        }
                        break;
                    }
            }
            return lInstThkns;
        }
        #endregion

        #region Turn - 55°
        /// <summary>
        /// Begins the 55° inch cascade. The radii are keys for Turn55DegInscDiaInch.
        /// </summary>
        public List<string> Turn55DegTipRadInch() {
            // Each of the six radii has a case in Turn55DegInscDiaInch, so every choice here opens
            // at least two diameters.
            return new List<string>() { "0.004", "0.008", "1/64", "1/32", "3/64", "1/16" };
        }
        /// <summary>
        /// Stacked case labels give several radii the same diameter list. For example, "1/32" and
        /// "3/64" both give 3/8, 1/2 and 5/8.
        /// </summary>
        public List<string> Turn55DegInscDiaInch(string sTipRad) {
            List<string> lInscribedDia = new List<string>();
            // There are three radius groups. Up to 1/64 the list spans 1/4 to 1/2, 1/32 and 3/64
            // move one size up to 3/8 through 5/8, and 1/16 keeps only 1/2 and 5/8.
            switch (sTipRad) {
                case "0.004":
                case "0.008":
                case "1/64": {
                        // 1/4 appears only for the three smallest radii. In Turn55DegThknsInch it
                        // gives 3/32 whatever the radius.
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                case "1/32":
                case "3/64": {
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        break;
                    }
                case "1/16": {
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        break;
                    }
            }
            return lInscribedDia;
        }

        /// <summary>
        /// Gives the 55° inch thicknesses. At 3/8 a single if decides whether anything is added, so
        /// "1/16" gets an empty list there.
        /// </summary>
        public List<string> Turn55DegThknsInch(string sInscribedDia, string sTipRad) {
            // The list starts empty, so a diameter with no case, or a radius with no match inside
            // a radius-dependent row, returns an empty list.
            List<string> lInsertThknss = new List<string>();

            // The first two rows need little from the radius: 1/4 always gives 3/32, and 3/8 gives
            // either 5/32 or nothing. The 1/2 and 5/8 rows open nested switches on the radius.
            switch (sInscribedDia) {
                case "1/4": {
                        lInsertThknss.Add("3/32");
                        break;
                    }
                case "3/8": {
                        // Five radii are accepted here. Any other radius leaves the list empty for
                        // the 3/8 diameter.
                        if (sTipRad == "0.004" || sTipRad == "0.008" || sTipRad == "1/64" || sTipRad == "1/32" || sTipRad == "3/64") {
                            lInsertThknss.Add("5/32");
                        }
                        break;
                    }
                case "1/2": {
                        // At 1/2, "0.004" and "0.008" use separate blocks with the same single
                        // 3/16, and "1/64" adds 1/4 after it.
                        switch (sTipRad) {
                            case "0.004": {
                                    lInsertThknss.Add("3/16");
                                    break;
                                }
                            case "0.008": {
                                    lInsertThknss.Add("3/16");
                                    break;
                                }
                            case "1/64": {
                                    lInsertThknss.Add("3/16");
                                    lInsertThknss.Add("1/4");
                                    break;
                                }
                            // These radii are offered both "3/16" and "0.188". The two strings are
                            // different entries even though their values are close.
                            case "1/32":
                            case "3/64":
                            case "1/16": {
                                    lInsertThknss.Add("3/16");
                                    lInsertThknss.Add("0.188");
                                    lInsertThknss.Add("1/4");
                                    break;
                                }
                        }
                        break;
                    }
                // For 5/8 a radius with no case, such as "0.004", returns an empty list.
                case "5/8": {
                        switch (sTipRad) {
                            case "1/64": {
                                    lInsertThknss.Add("1/4");
                                    break;
                                }
                            // At 5/8, 1/32 and 3/64 share 3/16 and 1/4, while "1/16" gets 1/2 and
                            // 5/8 from its own block.
                            case "1/32":
                            case "3/64": {
                                    lInsertThknss.Add("3/16");
                                    lInsertThknss.Add("1/4");
                                    break;
                                }
                            case "1/16": {
                                    lInsertThknss.Add("1/2");
                                    lInsertThknss.Add("5/8");
                                    break;
                                }
                        }
                        break;
                    }
            }
            return lInsertThknss;
        }
        #endregion

        #region Turn - 55° Metric
        /// <summary>
        /// Begins the metric 55° cascade, with two-decimal keys.
        /// </summary>
        public List<string> Turn55DegTipRadMM() {
            // Six radii from 0.10 to 1.60. Each has a case in Turn55DegInscDiaMM, so every choice
            // offers at least two diameters.
            return new List<string>() { "0.10", "0.20", "0.40", "0.80", "1.20", "1.60" };
        }
        /// <summary>
        /// Returns diameters by radius group. A radius not listed gives an empty list.
        /// </summary>
        public List<string> Turn55DegInscDiaMM(string sTipRad) {
            List<string> lInscribedDia = new List<string>();
            // The three smallest radii give 6.35, 9.52 and 12.70. 0.80 and 1.20 move up to 9.52
            // through 15.88, and 1.60 keeps 12.70 and 15.88.
            switch (sTipRad) {
                case "0.10":
                case "0.20":
                case "0.40": {
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case "0.80":
                case "1.20": {
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        break;
                    }
                case "1.60": {
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        break;
                    }
            }
            return lInscribedDia;
        }
        /// <summary>
        /// Gives the metric 55° thicknesses. The 6.35 and 9.52 diameters ignore the radius; 12.70
        /// and 15.88 split by it.
        /// </summary>
        public List<string> Turn55DegThknsMM(string sInscribedDia, string sTipRad) {
            List<string> lInsertThknss = new List<string>();
            switch (sInscribedDia) {
                case "6.35": {
                        lInsertThknss.Add("2.38");
                        break;
                    }
                case "9.52": {
                        lInsertThknss.Add("3.97");
                        break;
                    }
                case "12.70": {
                        // Traced at 12.70: "0.20" gives 4.76 alone, "0.40" adds 6.35, and "1.20"
                        // gives 4.76, 4.78 and 6.35. A radius that is not listed leaves the list
                        // empty.
                        switch (sTipRad) {
                            case "0.10":
                            case "0.20": {
                                    lInsertThknss.Add("4.76");
                                    break;
                                }
                            case "0.40": {
                                    lInsertThknss.Add("4.76");
                                    lInsertThknss.Add("6.35");
                                    break;
                                }
                            // These three radii share one list that holds both 4.76 and 4.78. The
                            // two are distinct strings.
                            case "0.80":
                            case "1.20":
                            case "1.60": {
                                    lInsertThknss.Add("4.76");
                                    lInsertThknss.Add("4.78");
                                    lInsertThknss.Add("6.35");
                                    break;
                                }
                        }
                        break;
                    }
                case "15.88": {
                        // At 15.88, "0.40" gives 4.76 and 7.94, while the three larger radii give
                        // 4.76 and 6.35 through stacked labels.
                        switch (sTipRad) {
                            case "0.40": {
                                    lInsertThknss.Add("4.76");
                                    lInsertThknss.Add("7.94");
                                    break;
                                }
                            case "0.80":
                            case "1.20":
                            case "1.60": {
                                    lInsertThknss.Add("4.76");
                                    lInsertThknss.Add("6.35");
                                    break;
                                }
                        }
                        break;
                    }
            }
            return lInsertThknss;
        }
        #endregion

        #region Turn - 35°
        /// <summary>
        /// Begins the 35° inch cascade.
        /// </summary>
        public List<string> Turn35DegTipRadInch() {
            // These are the same six radii as the 55° inch list, but Turn35DegInscDiaInch maps
            // them differently. For example, "0.004" offers only 3/8 here.
            return new List<string>() { "0.004", "0.008", "1/64", "1/32", "3/64", "1/16" };
        }
        /// <summary>
        /// Returns the 35° inch diameters for a radius. "1/16" maps only to 3/16.
        /// </summary>
        public List<string> Turn35DegInscDiaInch(string sTipRad) {
            List<string> lInscribedDia = new List<string>();
            // 1/64 and 1/32 share the widest list, three diameters, through stacked labels.
            // "0.008" gives the smaller two of those, and "3/64" gives the larger two.
            switch (sTipRad) {
                case "0.004": {
                        lInscribedDia.Add("3/8");
                        break;
                    }
                case "0.008": {
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("3/8");
                        break;
                    }
                case "1/64":
                case "1/32": {
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                case "3/64": {
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                case "1/16": {
                        lInscribedDia.Add("3/16");
                        break;
                    }
            }
            return lInscribedDia;
        }

        /// <summary>
        /// Gives the 35° inch thicknesses. A diameter with no case, such as "3/16", returns an
        /// empty list.
        /// </summary>
        public List<string> Turn35DegThknsInch(string sInscribedDia, string sTipRad) {
            List<string> lInsertThknss = new List<string>();
            // 1/4 and 3/8 ignore the radius. Only 1/2 tests it, with a single if rather than a
            // nested switch.
            switch (sInscribedDia) {
                case "1/4": {
                        lInsertThknss.Add("1/8");
                        break;
                    }
                case "3/8": {
                        lInsertThknss.Add("3/16");
                        break;
                    }
                case "1/2": {
                        // At 1/2 only these three radii get a thickness. Any other radius gets an
                        // empty list.
                        if (sTipRad == "1/64" || sTipRad == "1/32" || sTipRad == "3/64") {
                            lInsertThknss.Add("3/16");
                        }
                        break;
                    }
            }
            return lInsertThknss;
        }
        #endregion

        #region Turn - 35° Metric
        /// <summary>
        /// Begins the metric 35° cascade.
        /// </summary>
        public List<string> Turn35DegTipRadMM() {
            // Six radii, and each has a case in Turn35DegInscDiaMM, so every choice offers at
            // least one diameter.
            return new List<string>() { "0.10", "0.20", "0.40", "0.80", "1.20", "1.60" };
        }
        /// <summary>
        /// Returns the metric 35° diameters for a radius. A radius not listed gives an empty list.
        /// </summary>
        public List<string> Turn35DegInscDiaMM(string sTipRad) {
            List<string> lInscribedDia = new List<string>();
            // 9.52 appears for every radius, so it is the one diameter all six choices share. 0.40
            // and 0.80 share the widest list, with three sizes, through a stacked label.
            switch (sTipRad) {
                case "0.10": {
                        lInscribedDia.Add("9.52");
                        break;
                    }
                case "0.20": {
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        break;
                    }
                case "0.40":
                case "0.80": {
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case "1.20": {
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case "1.60": {
                        lInscribedDia.Add("9.52");
                        break;
                    }
            }
            return lInscribedDia;
        }
        /// <summary>
        /// Metric 35° thickness depends on the diameter alone. The sTipRad parameter is not read.
        /// </summary>
        public List<string> Turn35DegThknsMM(string sInscribedDia, string sTipRad) {
            List<string> lInsertThknss = new List<string>();
            // 9.52 and 12.70 share 4.76 through stacked labels, and 6.35 gives 3.17. Any other
            // diameter string returns an empty list.
            switch (sInscribedDia) {
                case "6.35": {
                        lInsertThknss.Add("3.17");
                        break;
                    }
                case "9.52":
                case "12.70": {
                        lInsertThknss.Add("4.76");
                        break;
                    }
            }
            return lInsertThknss;
        }
        #endregion

        #region Turn - Round
        //Inch
        public List<string> TurnRndInstTipRadInch() {
            // For round inserts this list serves as both tip radius and size. Its strings are the
            // keys of TurnRndThknsInch, so each spelling must match a case label there.
            return new List<string>() {
                "3/32",
                "0.098",
                "0.118",
                "1/8",
                "0.157",
                "0.177",
                "3/16",
                "0.197",
                "0.236",
                "1/4",
                "0.295",
                "5/16",
                "0.315",
                "0.374",
                "3/8",
                "0.394",
                "0.472",
                "0.492",
                "1/2",
                "5/8",
                "0.630",
                "0.787",
                "0.984"};
        }
        /// <summary>
        /// Round inch thicknesses are keyed on the single size string. A value with no case returns
        /// an empty list.
        /// </summary>
        public List<string> TurnRndThknsInch(string sTipRad) {
            // The list is filled by the switch below and returned empty when the size string has
            // no case. The single parameter carries the round size, named sTipRad, and the method
            // takes no diameter argument.
            List<string> lInstThkns = new List<string>();
            switch (sTipRad) {
                // The parentheses around each case constant, as in case ("3/32"), only wrap a
                // constant expression. They match the same string as case "3/32" without them.
                case ("3/32"): {
                        // 3/32 gives one thickness, 0.251, written as a decimal even though the
                        // size itself is a fraction.
                        lInstThkns.Add("0.251");
                        break;
                    }
                // 0.098 and 0.118 share 0.094 through stacked labels.
                case ("0.098"):
                case ("0.118"): {
                        lInstThkns.Add("0.094");
                        break;
                    }
                // 1/8 gives three thicknesses in increasing order, mixing a fraction with two
                // decimals: 3/32, 0.188 and 0.358.
                case ("1/8"): {
                        lInstThkns.Add("3/32");
                        lInstThkns.Add("0.188");
                        lInstThkns.Add("0.358");
                        break;
                    }
                case ("0.157"):
                case ("0.177"): {
                        lInstThkns.Add("0.125");
                        break;
                    }
                // 3/16 gives six entries and ties with 1/4 for the longest list in this table.
                // "0.516" and "0.521" are separate entries.
                case ("3/16"): {
                        lInstThkns.Add("1/8");
                        lInstThkns.Add("5/32");
                        lInstThkns.Add("0.246");
                        lInstThkns.Add("0.318");
                        lInstThkns.Add("0.516");
                        lInstThkns.Add("0.521");
                        break;
                    }
                // 0.197 gives 0.125 and 0.156. The first value matches the one 0.157 and 0.177
                // give above, but this size has its own block because of the extra entry.
                case ("0.197"): {
                        lInstThkns.Add("0.125");
                        lInstThkns.Add("0.156");
                        break;
                    }
                // 0.236 gives 0.187 and 0.313, both written with a leading zero, unlike the ".313"
                // that several larger sizes return.
                case ("0.236"): {
                        lInstThkns.Add("0.187");
                        lInstThkns.Add("0.313");
                        break;
                    }
                // 1/4 mixes fractions and decimals in one list, in increasing order: 1/8, 3/16,
                // 0.267, 5/16, 0.318 and 0.654.
                case ("1/4"): {
                        lInstThkns.Add("1/8");
                        lInstThkns.Add("3/16");
                        lInstThkns.Add("0.267");
                        lInstThkns.Add("5/16");
                        lInstThkns.Add("0.318");
                        lInstThkns.Add("0.654");
                        break;
                    }
                // 5/16 and 3/8 share three of their four values. 5/16 starts at 1/8, 3/8 starts at
                // 3/16, and both end at 3/8.
                case ("5/16"): {
                        lInstThkns.Add("1/8");
                        lInstThkns.Add("1/4");
                        lInstThkns.Add("5/16");
                        lInstThkns.Add("3/8");
                        break;
                    }
                case ("0.315"): {
                        // This value is written without a leading zero, as is ".313" below.
                        // Matching on these strings must use the same spelling.
                        lInstThkns.Add(".219");
                        lInstThkns.Add("1/4");
                        break;
                    }
                case ("3/8"): {
                        lInstThkns.Add("3/16");
                        lInstThkns.Add("1/4");
                        lInstThkns.Add("5/16");
                        lInstThkns.Add("3/8");
                        break;
                    }
                // Six sizes share one thickness. The labels are not in numeric order, which has no
                // effect on matching.
                case ("0.374"):
                case ("0.472"):
                case ("0.492"):
                case ("0.295"):
                case ("0.787"):
                case ("0.984"): {
                        lInstThkns.Add(".313");
                        break;
                    }
                // 0.394 gives 1/4 alone and is not part of the six-size ".313" group above.
                case ("0.394"): {
                        lInstThkns.Add("1/4");
                        break;
                    }
                // This size is matched both as "0.63" and as the listed "0.630".
                case ("0.63"):
                case ("0.630"): {
                        // Either spelling gives "0.375". "0.630" is the form TurnRndInstTipRadInch
                        // offers.
                        lInstThkns.Add("0.375");
                        break;
                    }
            }
            return lInstThkns;
        }

        //Metric
        public List<string> TurnRndInstTipRadMM() {
            // These are the round metric sizes. Some are written with one decimal ("2.4", "2.5")
            // and the rest with two.
            return new List<string>() { "2.4", "2.5", "3.00", "3.20", "4.00", "4.76", "5.00", "6.00", "6.35", "7.50", "7.94", "8.00", "9.50", "9.52", "10.00", "12.00", "12.50", "12.70", "15.88", "16.00", "20.00", "25.00" };
        }

        /// <summary>
        /// Switches only on sInscribedDia; sTipRad is not read. "2.4" and "2.5" are matched in
        /// both their one- and two-decimal spellings.
        /// </summary>
        public List<string> TurnRndThknsMM(string sInscribedDia, string sTipRad) {
            // The list is filled by the switch on sInscribedDia. Each of the 22 sizes offered by
            // TurnRndInstTipRadMM has a case here, so any size picked from that list returns at
            // least one thickness.
            List<string> lInstThkns = new List<string>();
            switch (sInscribedDia) {
                // Both spellings of this size give 6.38, the only value in its row.
                case ("2.40"):
                case ("2.4"): {
                        lInstThkns.Add("6.38");
                        break;
                    }
                // "2.5", "2.50" and "3.00" share 2.38 through stacked labels. 3.20 also starts
                // with 2.38 but adds two more values.
                case ("2.50"):
                case ("2.5"):
                case ("3.00"): {
                        lInstThkns.Add("2.38");
                        break;
                    }
                case ("3.20"): {
                        lInstThkns.Add("2.38");
                        lInstThkns.Add("4.78");
                        lInstThkns.Add("9.09");
                        break;
                    }
                // "4.50" has a case here but is not in TurnRndInstTipRadMM, so it is reached only
                // by a caller passing it directly.
                case ("4.50"):
                case ("4.00"): {
                        lInstThkns.Add("3.18");
                        break;
                    }
                // 4.76 gives six thicknesses and ties with 6.35 and 12.70 for the longest lists
                // here. "13.11" and "13.23" are separate entries.
                case ("4.76"): {
                        lInstThkns.Add("3.17");
                        lInstThkns.Add("3.97");
                        lInstThkns.Add("6.25");
                        lInstThkns.Add("8.08");
                        lInstThkns.Add("13.11");
                        lInstThkns.Add("13.23");
                        break;
                    }
                // 5.00 shares 3.18 with 4.00 and 4.50 but adds 3.97 after it.
                case ("5.00"): {
                        lInstThkns.Add("3.18");
                        lInstThkns.Add("3.97");
                        break;
                    }
                // 6.00 gives 4.76 and 7.94. The 6.35 row that follows contains both of those plus
                // four more values.
                case ("6.00"): {
                        lInstThkns.Add("4.76");
                        lInstThkns.Add("7.94");
                        break;
                    }
                case ("6.35"): {
                        lInstThkns.Add("3.17");
                        lInstThkns.Add("4.76");
                        lInstThkns.Add("6.78");
                        lInstThkns.Add("7.94");
                        lInstThkns.Add("8.08");
                        lInstThkns.Add("16.61");
                        break;
                    }
                // 7.50 gives 7.94 alone. The 9.50/12.00/12.50 and 20.00/25.00 groups below give
                // the same single value, each from its own block.
                case ("7.50"): {
                        lInstThkns.Add("7.94");
                        break;
                    }
                // The 7.94 and 9.52 rows share 6.35, 7.94 and 9.52. 7.94 starts at 3.17, and 9.52
                // starts at 4.76.
                case ("7.94"): {
                        lInstThkns.Add("3.17");
                        lInstThkns.Add("6.35");
                        lInstThkns.Add("7.94");
                        lInstThkns.Add("9.52");
                        break;
                    }
                // 8.00 gives 5.56 and 6.35. 10.00 below gives 6.35 alone.
                case ("8.00"): {
                        lInstThkns.Add("5.56");
                        lInstThkns.Add("6.35");
                        break;
                    }
                case ("9.52"): {
                        lInstThkns.Add("4.76");
                        lInstThkns.Add("6.35");
                        lInstThkns.Add("7.94");
                        lInstThkns.Add("9.52");
                        break;
                    }
                case ("10.00"): {
                        lInstThkns.Add("6.35");
                        break;
                    }

                // Three sizes share one thickness, while "9.52" has its own longer list above.
                case ("9.50"):
                case ("12.00"):
                case ("12.50"): {
                        lInstThkns.Add("7.94");
                        break;
                    }

                // 12.70 gives six values from 3.17 to 19.05, and 12.70 itself is one of them.
                case ("12.70"): {
                        lInstThkns.Add("3.17");
                        lInstThkns.Add("6.35");
                        lInstThkns.Add("7.94");
                        lInstThkns.Add("9.52");
                        lInstThkns.Add("12.70");
                        lInstThkns.Add("19.05");
                        break;
                    }
                // 15.88 and 16.00 share 9.52, but only 15.88 adds 19.05.
                case ("15.88"): {
                        lInstThkns.Add("9.52");
                        lInstThkns.Add("19.05");
                        break;
                    }
                case ("16.00"): {
                        lInstThkns.Add("9.52");
                        break;
                    }
                // 20.00 and 25.00 share 7.94 through stacked labels.
                case ("20.00"):
                case ("25.00"): {
                        lInstThkns.Add("7.94");
                        break;
                    }
            }
            return lInstThkns;
        }
        #endregion

        #region Turn - Square
        //Inch
        public List<string> TurnSqrTipRadInch() {
            // Begins the square inch cascade.
            return new List<string>() { "0.008", "1/64", "1/32", "3/64", "1/16", "5/64", "3/32", "1/8" };
        }
        /// <summary>
        /// Returns the square inch diameters for a radius. The mixed-number form "1 1/2" contains a
        /// space, and the thickness lookup matches it with the space.
        /// </summary>
        public List<string> TurnSqrInscDiaInch(string sTipRad) {
            // The list starts empty, so any radius outside the eight cases below returns an empty
            // list.
            List<string> lInscribedDia = new List<string>();
            // 1/16 gives the longest list, eight diameters from 3/8 to 1, and "5/64" gives only
            // 3/4.
            switch (sTipRad) {
                case ("0.008"): {
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("3/4");
                        break;
                    }
                // 1/64 offers 3/8 and 1/2. In TurnSqrThknsInch, 3/8 with "1/64" gives 1/8 then
                // 5/32, and 1/2 with "1/64" gives 1/8 and 3/16.
                case ("1/64"): {
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                // 1/32 offers seven diameters, including 7/16 and 9/16. With this radius, 9/16
                // gives only 1/8 in TurnSqrThknsInch, because the else branch there is skipped.
                case ("1/32"): {
                        lInscribedDia.Add("5/16");
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("7/16");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("9/16");
                        lInscribedDia.Add("5/8");
                        lInscribedDia.Add("3/4");
                        break;
                    }
                // 3/64 is the only radius that offers 1/4 and 9/32. Both give 3/32 in the
                // thickness lookup, through a stacked label.
                case ("3/64"): {
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("9/32");
                        lInscribedDia.Add("5/16");
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        lInscribedDia.Add("3/4");
                        break;
                    }
                // 11/16 appears only for this radius. The thickness lookup gives 1/4 for it
                // without checking the radius.
                case ("1/16"): {
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("7/16");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("9/16");
                        lInscribedDia.Add("5/8");
                        lInscribedDia.Add("11/16");
                        lInscribedDia.Add("3/4");
                        lInscribedDia.Add("1");
                        break;
                    }
                case ("5/64"): {
                        lInscribedDia.Add("3/4");
                        break;
                    }
                case ("3/32"): {
                        // 3/32 and 1/8 both reach "1 1/2", which gives 7/16 regardless of radius.
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("3/4");
                        lInscribedDia.Add("1");
                        lInscribedDia.Add("1 1/2");
                        break;
                    }
                case ("1/8"): {
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("3/4");
                        lInscribedDia.Add("1 1/2");
                        break;
                    }
            }
            return lInscribedDia;
        }

        /// <summary>
        /// Gives the square inch thicknesses. In some cases a fixed entry is added before the
        /// radius-specific ones, so entries join in a fixed order.
        /// </summary>
        public List<string> TurnSqrThknsInch(string sInscribedDia, string sTipRad) {
            // The list starts empty and is returned as built, in the order the Add calls ran.
            List<string> lInstThkns = new List<string>();
            // Rows that read the radius use nested switches, an if/else, or, at 3/8, a fixed entry
            // followed by a nested switch. A diameter with no case, such as "13/16", returns an
            // empty list.
            switch (sInscribedDia) {
                // 1/4 and 9/32 share 3/32 through stacked labels. 5/16 and 7/16 also give one
                // fixed value each.
                case ("1/4"):
                case ("9/32"): {
                        lInstThkns.Add("3/32");
                        break;
                    }
                case ("5/16"): {
                        lInstThkns.Add("1/8");
                        break;
                    }
                // 1/8 is always added first for 3/8. Then a radius match may append one more
                // value. For example, "3/64" gives 1/8 and 3/16, and any other radius gives 1/8
                // alone.
                case ("3/8"): {
                        lInstThkns.Add("1/8");
                        switch (sTipRad) {
                            case ("1/64"): {
                                    lInstThkns.Add("5/32");
                                    break;
                                }
                            case ("3/64"): {
                                    lInstThkns.Add("3/16");
                                    break;
                                }
                        }
                        break;
                    }
                case ("7/16"): {
                        lInstThkns.Add("3/16");
                        break;
                    }
                case ("1/2"): {
                        // At 1/2 the list grows with the radius: "0.008" and "1/64" give two
                        // values, "3/64" three and "1/16" four. "3/32" and "1/8" drop back to 3/16
                        // alone.
                        switch (sTipRad) {
                            case ("0.008"):
                            case ("1/64"): {
                                    lInstThkns.Add("1/8");
                                    lInstThkns.Add("3/16");
                                    break;
                                }
                            case ("3/64"): {
                                    lInstThkns.Add("1/8");
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            case ("1/16"): {
                                    lInstThkns.Add("1/8");
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            case ("3/32"):
                            case ("1/8"): {
                                    lInstThkns.Add("3/16");
                                    break;

                                }
                        }
                        break;
                    }
                // Only "1/32" takes the first branch. Every other radius, including unlisted ones
                // and null, takes the else branch.
                case ("9/16"): {
                        if (sTipRad == "1/32") {
                            lInstThkns.Add("1/8");
                        }
                        else {
                            lInstThkns.Add("3/16");
                            lInstThkns.Add("1/4");
                        }
                        break;
                    }
                // 5/8 and 11/16 ignore the radius. 5/8 gives two values and 11/16 gives one.
                case ("5/8"): {
                        lInstThkns.Add("3/16");
                        lInstThkns.Add("1/4");
                        break;
                    }
                case ("11/16"): {
                        lInstThkns.Add("1/4");
                        break;
                    }
                case ("3/4"): {
                        // At 3/4, "5/64" gets 5/16 alone, four stacked radii get three values, and
                        // "0.008" and "1/8" share 3/16.
                        switch (sTipRad) {
                            case ("5/64"): {
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            case ("1/32"):
                            case ("1/16"):
                            case ("3/64"):
                            case ("3/32"): {
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            case ("0.008"):
                            case ("1/8"): {
                                    lInstThkns.Add("3/16");
                                    break;
                                }
                        }
                        break;
                    }
                case ("1"): {
                        // At 1, "1/16" gets 5/16 and 3/8, and "3/32" gets 3/8. These are the two
                        // radii that offer 1 in TurnSqrInscDiaInch.
                        switch (sTipRad) {
                            case ("1/16"): {
                                    lInstThkns.Add("5/16");
                                    lInstThkns.Add("3/8");
                                    break;
                                }
                            case ("3/32"): {
                                    lInstThkns.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                // "1 1/4" has a case here but is not produced by TurnSqrInscDiaInch.
                case ("1 1/4"): {
                        lInstThkns.Add("3/8");
                        break;
                    }
                // "1 1/2" must keep its single space to match. "1-1/2" or "1.5" would miss this
                // case.
                case ("1 1/2"): {
                        lInstThkns.Add("7/16");
                        break;
                    }

            }
            return lInstThkns;
        }
        #endregion

        #region Turn - Square - Metric
        //Metric
        public List<string> TurnSqrTipRadMM() {
            // Begins the square metric cascade.
            return new List<string>() { "0.20", "0.40", "0.80", "1.20", "1.60", "2.00", "2.40", "3.20" };
        }
        /// <summary>
        /// Returns the square metric diameters for a radius. A radius not listed gives an empty
        /// list.
        /// </summary>
        public List<string> TurnSqrInscDiaMM(string sTipRad) {
            // The list starts empty, so a radius with no case returns an empty list rather than
            // null.
            List<string> lInscribedDia = new List<string>();
            // 0.80, 1.20 and 1.60 give long lists of seven or eight sizes, while "2.00" gives only
            // 19.05.
            switch (sTipRad) {
                case ("0.20"): {
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("19.05");
                        break;
                    }
                case ("0.40"): {
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case ("0.80"): {
                        // 11.11 and 14.29 come only from 0.80 and 1.60. In TurnSqrThknsMM, radius
                        // "0.80" takes the if branch for both and gets 3.17, while "1.60" takes
                        // the else branches.
                        lInscribedDia.Add("7.94");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("11.11");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("14.29");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("19.05");
                        break;
                    }
                case ("1.20"): {
                        // 1.20 is the only radius that offers 6.35 and 7.14. Both give 2.38 in the
                        // thickness lookup through a stacked label.
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("7.14");
                        lInscribedDia.Add("7.94");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("19.05");
                        break;
                    }
                case ("1.60"): {
                        // 17.46 appears only for 1.60 and gives 6.35 without a radius check.
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("11.11");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("14.29");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("17.46");
                        lInscribedDia.Add("19.05");
                        lInscribedDia.Add("25.40");
                        break;
                    }
                case ("2.00"): {
                        lInscribedDia.Add("19.05");
                        break;
                    }
                case ("2.40"): {
                        // 2.40 and 3.20 reach the largest sizes. In TurnSqrThknsMM, 31.75 gives
                        // 9.52 and 38.10 gives 11.11, and neither checks the radius.
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("19.05");
                        lInscribedDia.Add("25.40");
                        lInscribedDia.Add("31.75");
                        break;
                    }
                case ("3.20"): {
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("19.05");
                        lInscribedDia.Add("38.10");
                        break;
                    }

            }
            return lInscribedDia;
        }

        /// <summary>
        /// Gives the square metric thicknesses. Some diameters use a default or else branch, so
        /// every radius, even an unlisted one, gets a non-empty list there.
        /// </summary>
        public List<string> TurnSqrThknsMM(string sInscribedDia, string sTipRad) {
            // The list starts empty. A diameter with no case leaves it empty, though some rows
            // below fill it for any radius.
            List<string> lInstThkns = new List<string>();
            switch (sInscribedDia) {
                // 6.35 and 7.14 share 2.38, and 7.94 gives 3.17. These rows ignore sTipRad.
                case ("6.35"):
                case ("7.14"): {
                        lInstThkns.Add("2.38");
                        break;
                    }
                case ("7.94"): {
                        lInstThkns.Add("3.17");
                        break;
                    }
                case ("9.52"): {
                        // Traced at 9.52: "0.40" gives 3.17 and 3.97, while "1.60", which has no
                        // label of its own, reaches the default and gets 3.17 and 4.76.
                        switch (sTipRad) {
                            case ("0.20"): {
                                    lInstThkns.Add("3.17");
                                    break;
                                }
                            case ("0.40"): {
                                    lInstThkns.Add("3.17");
                                    lInstThkns.Add("3.97");
                                    break;
                                }
                            case ("0.80"): {
                                    lInstThkns.Add("3.17");
                                    lInstThkns.Add("3.97");
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                            // Any radius other than 0.20, 0.40 and 0.80, null included, falls to
                            // this default.
                            default: {
                                    lInstThkns.Add("3.17");
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                        }
                        break;
                    }
                case ("11.11"): {
                        // Only "0.80" gets 3.17. Every other value gets 4.76.
                        if (sTipRad == "0.80") {
                            lInstThkns.Add("3.17");
                        }
                        else {
                            lInstThkns.Add("4.76");
                        }
                        break;
                    }
                // Adds the radius-specific values first, then always appends 3.17, 4.76, 6.35 and
                // 7.94. As a result, a listed radius gets repeated entries. For example, "0.20"
                // yields 3.17, 4.76, 3.17, 4.76, 6.35 and 7.94.
                case ("12.70"): {

                        // A radius with no label here, such as "2.00", skips the switch and gets
                        // only the four values appended after it, 3.17 through 7.94.
                        switch (sTipRad) {
                            case ("0.20"):
                            case ("0.40"): {
                                    lInstThkns.Add("3.17");
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                            case ("0.80"):
                            case ("1.20"): {
                                    lInstThkns.Add("3.17");
                                    lInstThkns.Add("4.76");
                                    lInstThkns.Add("7.94");
                                    break;
                                }
                            case ("1.60"): {
                                    lInstThkns.Add("3.17");
                                    lInstThkns.Add("4.76");
                                    lInstThkns.Add("6.35");
                                    lInstThkns.Add("7.94");
                                    break;
                                }
                            case ("2.40"):
                            case ("3.20"): {
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                        }
                        lInstThkns.Add("3.17");
                        lInstThkns.Add("4.76");
                        lInstThkns.Add("6.35");
                        lInstThkns.Add("7.94");
                        break;
                    }
                case ("14.29"): {
                        // Only "0.80" gets 3.17. Every other value gets 4.76 and 6.35.
                        if (sTipRad == "0.80") {
                            lInstThkns.Add("3.17");
                        }
                        else {
                            lInstThkns.Add("4.76");
                            lInstThkns.Add("6.35");
                        }
                        break;
                    }
                // 15.88 and 17.46 ignore the radius. 15.88 gives 4.76 and 6.35, and 17.46 gives
                // 6.35.
                case ("15.88"): {
                        lInstThkns.Add("4.76");
                        lInstThkns.Add("6.35");
                        break;
                    }
                case ("17.46"): {
                        lInstThkns.Add("6.35");
                        break;
                    }
                // For 19.05 a radius with no case, such as "3.20", returns an empty list.
                case ("19.05"): {
                        // At 19.05, "2.00" gets 7.94 alone and "0.20" gets 4.76 alone, while four
                        // stacked radii get all three values.
                        switch (sTipRad) {
                            case ("0.20"): {
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                            case ("2.00"): {
                                    lInstThkns.Add("7.94");
                                    break;
                                }
                            case ("0.80"):
                            case ("1.20"):
                            case ("1.60"):
                            case ("2.40"): {
                                    lInstThkns.Add("4.76");
                                    lInstThkns.Add("6.35");
                                    lInstThkns.Add("7.94");
                                    break;
                                }
                        }
                        break;
                    }
                case ("25.40"): {
                        // At 25.40, "1.60" gets 7.94 and 9.52, and "2.40" gets 9.52. These are the
                        // two radii that offer 25.40 in TurnSqrInscDiaMM.
                        switch (sTipRad) {
                            case ("1.60"): {
                                    lInstThkns.Add("7.94");
                                    lInstThkns.Add("9.52");
                                    break;
                                }
                            case ("2.40"): {
                                    lInstThkns.Add("9.52");
                                    break;
                                }
                        }
                        break;
                    }
                case ("31.75"): {
                        lInstThkns.Add("9.52");
                        break;
                    }
                case ("38.10"): {
                        lInstThkns.Add("11.11");
                        break;
                    }

            }
            return lInstThkns;
        }
        #endregion

        #region Turn - Triangle
        //Inch
        public List<string> TurnTriangleTipRadInch() {
            // Begins the triangle inch cascade.
            return new List<string>() { "0.004", "0.008", "1/64", "1/32", "3/64", "1/16", "3/32", "1/8" };
        }
        /// <summary>
        /// Returns the triangle inch diameters for a radius. A radius not listed gives an empty
        /// list.
        /// </summary>
        public List<string> TurnTriangleInscDiaInch(string sTipRad) {
            // The list starts empty and is returned empty when no case matches the radius string.
            List<string> lInscribedDia = new List<string>();
            // The radii group by result. "0.008", "1/64" and "1/32" share six diameters from 5/32
            // to 5/8, and "3/64" and "1/16" share five from 1/4 to 3/4. Only "1/8" reaches 1.
            switch (sTipRad) {
                case ("0.004"): {
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                case ("0.008"):
                case ("1/64"):
                case ("1/32"): {
                        // 5/32 and 7/32 appear only in this group. They give 1/16 and 3/32 in
                        // TurnTriangleThknsInch, whatever the radius.
                        lInscribedDia.Add("5/32");
                        lInscribedDia.Add("7/32");
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        break;
                    }
                case ("3/64"):
                case ("1/16"): {
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        lInscribedDia.Add("3/4");
                        break;
                    }
                case ("3/32"): {
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        lInscribedDia.Add("3/4");
                        break;
                    }
                case ("1/8"): {
                        lInscribedDia.Add("1/2");
                        lInscribedDia.Add("5/8");
                        lInscribedDia.Add("1");
                        break;
                    }

            }
            return lInscribedDia;
        }

        /// <summary>
        /// Gives the triangle inch thicknesses. A radius that has no case under a radius-dependent
        /// diameter gets an empty list.
        /// </summary>
        public List<string> TurnTriangleThknsInch(string sInscribedDia, string sTipRad) {
            // The list starts empty, so a diameter with no case, or a radius not listed under a
            // radius-dependent diameter, returns an empty list.
            List<string> lInstThkns = new List<string>();
            // 5/32, 7/32, 3/4 and 1 ignore the radius. The middle diameters, 1/4 through 5/8,
            // switch on it.
            switch (sInscribedDia) {
                case ("5/32"): {
                        lInstThkns.Add("1/16");
                        break;
                    }
                case ("7/32"): {
                        lInstThkns.Add("3/32");
                        break;
                    }
                case ("1/4"): {
                        // At 1/4, "1/64" is the only radius that adds 1/16 ahead of 3/32 and 1/8.
                        // "3/64" and "1/16" get 1/8 alone.
                        switch (sTipRad) {
                            case ("0.004"):
                            case ("0.008"): {
                                    lInstThkns.Add("3/32");
                                    lInstThkns.Add("1/8");
                                    break;
                                }
                            case ("1/64"): {
                                    lInstThkns.Add("1/16");
                                    lInstThkns.Add("3/32");
                                    lInstThkns.Add("1/8");
                                    break;
                                }
                            case ("1/32"): {
                                    lInstThkns.Add("3/32");
                                    lInstThkns.Add("1/8");
                                    break;
                                }
                            case ("3/64"):
                            case ("1/16"): {
                                    lInstThkns.Add("1/8");
                                    break;
                                }
                        }
                        break;
                    }
                // 1/8 is added before the switch, and several branches add 1/8 again. For example,
                // "0.004" yields 1/8 twice. "1/8" as a radius adds nothing more.
                case ("3/8"): {
                        lInstThkns.Add("1/8");
                        switch (sTipRad) {
                            case ("0.004"):
                            case ("0.008"): {
                                    lInstThkns.Add("1/8");
                                    break;
                                }
                            case ("1/64"): {
                                    lInstThkns.Add("1/8");
                                    lInstThkns.Add("5/32");
                                    lInstThkns.Add("3/16");
                                    break;
                                }
                            case ("3/64"):
                            case ("1/32"): {
                                    lInstThkns.Add("1/8");
                                    lInstThkns.Add("5/32");
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            case ("1/16"): {
                                    lInstThkns.Add("1/8");
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            // "3/32" adds 3/16 after the fixed 1/8, so its list is 1/8 then 3/16.
                            case ("3/32"): {
                                    lInstThkns.Add("3/16");
                                    break;
                                }

                        }
                        break;
                    }
                case ("1/2"): {
                        // At 1/2, "1/32" gets four values, 3/32 through 5/16, and "1/8" gets 3/16
                        // alone. The stacked group lists its labels out of numeric order, which
                        // does not affect matching.
                        switch (sTipRad) {
                            case ("0.004"): {
                                    lInstThkns.Add("3/32");
                                    break;
                                }
                            case ("0.008"):
                            case ("1/64"): {
                                    lInstThkns.Add("3/32");
                                    lInstThkns.Add("3/16");
                                    break;
                                }
                            case ("1/32"): {
                                    lInstThkns.Add("3/32");
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            case ("3/64"):
                            case ("3/32"):
                            case ("1/16"): {
                                    lInstThkns.Add("3/16");
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("5/16");
                                    break;
                                }
                            case ("1/8"): {
                                    lInstThkns.Add("3/16");
                                    break;
                                }

                        }
                        break;
                    }
                case ("5/8"): {
                        // At 5/8, "0.008" and "1/64" get 1/16 alone, and "1/16" gets three values
                        // ending at 3/8.
                        switch (sTipRad) {
                            case ("0.008"):
                            case ("1/64"): {
                                    lInstThkns.Add("1/16");
                                    break;
                                }
                            case ("1/32"): {
                                    lInstThkns.Add("1/16");
                                    lInstThkns.Add("1/4");
                                    break;
                                }
                            case ("1/16"): {
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("5/16");
                                    lInstThkns.Add("3/8");
                                    break;
                                }
                            case ("3/64"):
                            case ("3/32"): {
                                    lInstThkns.Add("1/4");
                                    lInstThkns.Add("3/8");
                                    break;
                                }
                            case ("1/8"): {
                                    lInstThkns.Add("1/4");
                                    break;
                                }

                        }
                        break;
                    }
                // 3/4 and 1 each give one value for any radius.
                case ("3/4"): {
                        lInstThkns.Add("3/8");
                        break;
                    }
                case ("1"): {
                        lInstThkns.Add("5/16");
                        break;
                    }
            }
            return lInstThkns;
        }
        #endregion

        #region Turn - Triangle - Metric
        //MM
        public List<string> TurnTriangleTipRadMM() {
            // Begins the triangle metric cascade.
            return new List<string>() { "0.10", "0.20", "0.40", "0.80", "1.20", "1.60", "2.40", "3.20" };
        }
        /// <summary>
        /// Returns the metric triangle diameters for a radius from TurnTriangleTipRadMM. Each of
        /// the eight radii there has a case, so every choice offers at least three diameters. An
        /// unlisted string returns an empty list.
        /// </summary>
        public List<string> TurnTriangleInscDiaMM(string sTipRad) {
            List<string> lInscribedDia = new List<string>();
            switch (sTipRad) {
                case ("0.10"): {
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                // 0.20, 0.40 and 0.80 share six sizes, 3.97 to 15.88, through stacked labels. 3.97
                // and 5.56 come only from this group, and in TurnTriangleThknsMM they give 1.59
                // and 2.38 regardless of radius.
                case ("0.20"):
                case ("0.40"):
                case ("0.80"): {
                        lInscribedDia.Add("3.97");
                        lInscribedDia.Add("5.56");
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        break;
                    }
                // 1.20 and 1.60 produce the same five sizes from separate blocks, but their
                // thickness lists still differ. At 15.88, for example, "1.20" gets 6.35 and 9.52,
                // and "1.60" gets 6.35, 7.94 and 9.52.
                case ("1.20"): {
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("19.05");
                        break;
                    }
                case ("1.60"): {
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("19.05");
                        break;
                    }
                // This list holds "19.05" twice. Callers binding it directly show both entries.
                case ("2.40"): {
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("19.05");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("19.05");
                        break;
                    }
                case ("3.20"): {
                        // 3.20 is the only radius that reaches 25.40, which gives 11.11 in the
                        // thickness lookup.
                        lInscribedDia.Add("12.70");
                        lInscribedDia.Add("15.88");
                        lInscribedDia.Add("25.40");
                        break;
                    }

            }
            return lInscribedDia;
        }

        /// <summary>
        /// Gives the triangle metric thicknesses. 3.97, 5.56 and 25.40 are fixed; the others split
        /// by radius.
        /// </summary>
        public List<string> TurnTriangleThknsMM(string sInscribedDia, string sTipRad) {
            // The list starts empty and is returned as built, in the order the Add calls ran.
            List<string> lInstThkns = new List<string>();
            switch (sInscribedDia) {
                case ("3.97"): {
                        lInstThkns.Add("1.59");
                        break;
                    }
                case ("5.56"): {
                        lInstThkns.Add("2.38");
                        break;
                    }
                case ("6.35"): {
                        // At 6.35, "0.40" is the only radius that adds 1.59 ahead of 2.38 and
                        // 3.17. "1.20" and "1.60" get 3.17 alone.
                        switch (sTipRad) {
                            case ("0.10"):
                            case ("0.20"): {
                                    lInstThkns.Add("2.38");
                                    lInstThkns.Add("3.17");
                                    break;
                                }
                            case ("0.40"): {
                                    lInstThkns.Add("1.59");
                                    lInstThkns.Add("2.38");
                                    lInstThkns.Add("3.17");
                                    break;
                                }
                            case ("0.80"): {
                                    lInstThkns.Add("2.38");
                                    lInstThkns.Add("3.17");
                                    break;
                                }
                            case ("1.20"):
                            case ("1.60"): {
                                    lInstThkns.Add("3.17");
                                    break;
                                }
                        }
                        break;
                    }
                case ("9.52"): {
                        // At 9.52, "0.80" and "1.20" share all four values, "1.60" drops 3.97, and
                        // "2.40" keeps only 4.76.
                        switch (sTipRad) {
                            case ("0.10"):
                            case ("0.20"): {
                                    lInstThkns.Add("3.17");
                                    break;
                                }
                            case ("0.40"): {
                                    lInstThkns.Add("3.17");
                                    lInstThkns.Add("3.97");
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                            case ("1.20"):
                            case ("0.80"): {
                                    lInstThkns.Add("3.17");
                                    lInstThkns.Add("3.97");
                                    lInstThkns.Add("4.76");
                                    lInstThkns.Add("7.94");
                                    break;
                                }
                            case ("1.60"): {
                                    lInstThkns.Add("3.17");
                                    lInstThkns.Add("4.76");
                                    lInstThkns.Add("7.94");
                                    break;
                                }
                            case ("2.40"): {
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                        }
                        break;
                    }
                case ("12.70"): {
                        // At 12.70 the lists grow from "0.10", which gives 2.38, to "0.80", which
                        // gives four values. They shrink again to "3.20", which gives 4.76 alone.
                        switch (sTipRad) {
                            case ("0.10"): {
                                    lInstThkns.Add("2.38");
                                    break;
                                }
                            case ("0.20"):
                            case ("0.40"): {
                                    lInstThkns.Add("2.38");
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                            case ("0.80"): {
                                    lInstThkns.Add("2.38");
                                    lInstThkns.Add("4.76");
                                    lInstThkns.Add("6.35");
                                    lInstThkns.Add("7.94");
                                    break;
                                }
                            case ("1.20"):
                            case ("2.40"):
                            case ("1.60"): {
                                    lInstThkns.Add("4.76");
                                    lInstThkns.Add("6.35");
                                    lInstThkns.Add("7.94");
                                    break;
                                }
                            case ("3.20"): {
                                    lInstThkns.Add("4.76");
                                    break;
                                }
                        }
                        break;
                    }
                case ("15.88"): {
                        // At 15.88, "0.20" and "0.40" get 1.59 alone and "0.80" adds 6.35. From
                        // "1.20" upward, 6.35 comes first in every list.
                        switch (sTipRad) {
                            case ("0.20"):
                            case ("0.40"): {
                                    lInstThkns.Add("1.59");
                                    break;
                                }
                            case ("0.80"): {
                                    lInstThkns.Add("1.59");
                                    lInstThkns.Add("6.35");
                                    break;
                                }
                            case ("1.20"): {
                                    lInstThkns.Add("6.35");
                                    lInstThkns.Add("9.52");
                                    break;
                                }
                            case ("1.60"): {
                                    lInstThkns.Add("6.35");
                                    lInstThkns.Add("7.94");
                                    lInstThkns.Add("9.52");
                                    break;
                                }
                            case ("2.40"): {
                                    lInstThkns.Add("6.35");
                                    lInstThkns.Add("9.52");
                                    break;
                                }
                            case ("3.20"): {
                                    lInstThkns.Add("6.35");
                                    break;
                                }
                        }
                        break;
                    }
                // 25.40 gives 11.11 without reading the radius.
                case ("25.40"): {
                        lInstThkns.Add("11.11");
                        break;
                    }
            }
            return lInstThkns;
        }
        #endregion

        #region Turn - Trigon
        //INCH
        public List<string> TurnTrigonTipRadInch() {
            // Begins the trigon inch cascade, which has only three radii.
            return new List<string>() { "1/64", "1/32", "3/64" };
        }
        /// <summary>
        /// Returns trigon inch diameters for one of the three radii in TurnTrigonTipRadInch, and
        /// each of them has a case. The lists shrink as the radius grows: three entries, then two,
        /// then only 1/2. Any other string gives an empty list.
        /// </summary>
        public List<string> TurnTrigonInscDiaInch(string sTipRad) {
            List<string> lInscribedDia = new List<string>();
            switch (sTipRad) {
                case ("1/64"): {
                        lInscribedDia.Add("3/16");
                        lInscribedDia.Add("1/4");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                case ("1/32"): {
                        lInscribedDia.Add("3/8");
                        lInscribedDia.Add("1/2");
                        break;
                    }
                case ("3/64"): {
                        lInscribedDia.Add("1/2");
                        break;
                    }
            }
            return lInscribedDia;
        }

        /// <summary>
        /// Trigon inch thickness depends only on the diameter; sTipRad is not read.
        /// </summary>
        public List<string> TurnTrigonThknsInch(string sInscribedDia, string sTipRad) {
            List<string> lInstThkns = new List<string>();
            // Each diameter maps to exactly one thickness. "0.078" for 3/16 is the only decimal
            // among them.
            switch (sInscribedDia) {
                case ("3/16"): {
                        lInstThkns.Add("0.078");
                        break;
                    }
                case ("1/4"): {
                        lInstThkns.Add("3/32");
                        break;
                    }
                case ("3/8"): {
                        lInstThkns.Add("5/32");
                        break;
                    }
                case ("1/2"): {
                        lInstThkns.Add("3/16");
                        break;
                    }
            }
            return lInstThkns;
        }

        //METRIC
        public List<string> TurnTrigonTipRadMM() {
            // Begins the trigon metric cascade.
            return new List<string>() { "0.40", "0.80", "1.20" };
        }
        /// <summary>
        /// Returns the metric trigon diameters for the three radii in TurnTrigonTipRadMM. 12.70
        /// appears for all three, and a radius that is not listed gives an empty list.
        /// </summary>
        public List<string> TurnTrigonInscDiaMM(string sTipRad) {
            List<string> lInscribedDia = new List<string>();
            // 0.40 spans the smallest to the largest size, 4.76 to 12.70. 9.52 appears only with
            // 0.80.
            switch (sTipRad) {
                case ("0.40"): {
                        lInscribedDia.Add("4.76");
                        lInscribedDia.Add("6.35");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case ("0.80"): {
                        lInscribedDia.Add("9.52");
                        lInscribedDia.Add("12.70");
                        break;
                    }
                case ("1.20"): {
                        lInscribedDia.Add("12.70");
                        break;
                    }
            }
            return lInscribedDia;
        }

        /// <summary>
        /// Trigon metric thickness depends only on the diameter.
        /// </summary>
        public List<string> TurnTrigonThknsMM(string sInscribedDia, string sTipRad) {
            List<string> lInstThkns = new List<string>();
            // There are four diameter rows, each with one thickness. Every size
            // TurnTrigonInscDiaMM returns has a row here.
            switch (sInscribedDia) {
                case ("4.76"): {
                        lInstThkns.Add("1.98");
                        break;
                    }
                case ("6.35"): {
                        lInstThkns.Add("2.38");
                        break;
                    }
                case ("9.52"): {
                        lInstThkns.Add("3.97");
                        break;
                    }
                case ("12.70"): {
                        lInstThkns.Add("4.76");
                        break;
                    }
            }
            return lInstThkns;
        }
        #endregion

        #region Turn - Pentagon
        //INCH
        public List<string> TurnPentagonTipRadInch() {
            // Pentagon inserts come in one size. The two radii both lead to the same diameter and
            // thickness.
            return new List<string>() { "3/64", "1/16" };
        }
        /// <summary>
        /// Returns the same single diameter whatever the radius, including null or an unknown
        /// value.
        /// </summary>
        public List<string> TurnPentagonInscDiaInch(string sTipRad) {
            return new List<string>() { "1/2" };
        }
        /// <summary>
        /// Returns the fixed thickness; neither argument is read.
        /// </summary>
        public List<string> TurnPentagonThknsInch(string sInscribedDia, string sTipRad) {
            return new List<string>() { "5/16" };
        }

        //METRIC
        public List<string> TurnPentagonTipRadMM() {
            // Two metric radii. The diameter and thickness methods do not read them and return
            // fixed one-entry lists.
            return new List<string>() { "1.20", "1.60" };
        }
        /// <summary>
        /// Returns the fixed metric diameter for any radius.
        /// </summary>
        public List<string> TurnPentagonInscDiaMM(string sTipRad) {
            return new List<string>() { "12.70" };
        }
        /// <summary>
        /// Returns the fixed metric thickness for any arguments.
        /// </summary>
        public List<string> TurnPentagonThknsMM(string sInscribedDia, string sTipRad) {
            return new List<string>() { "7.94" };
        }
        #endregion

        #region Turn - 55° Parallelogram
        //INCH
        public List<string> Turn55DegParlgmTipRadInch() {
            // Three inch radii. The diameter step ignores them, so all three lead to the same two
            // diameters, and the diameter alone decides the thickness.
            return new List<string>() { "0.008", "1/64", "1/32" };
        }

        /// <summary>
        /// The diameters do not depend on the radius. Any input gives both sizes.
        /// </summary>
        public List<string> Turn55DegParlgmInscDiaInch(string sTipRad) {
            return new List<string>() { "1/4", "3/8" };
        }

        /// <summary>
        /// The thickness follows only the diameter. A value other than 1/4 or 3/8 gives an empty
        /// list.
        /// </summary>
        public List<string> Turn55DegParlgmThknsInch(string sInscribedDia, string sTipRad) {
            List<string> lInstThkns = new List<string>();
            // "1/4" gives 1/8 and "3/8" gives 3/16, so each diameter offered by
            // Turn55DegParlgmInscDiaInch has exactly one thickness.
            switch (sInscribedDia) {
                case "1/4": {
                        lInstThkns.Add("1/8");
                        break;
                    }
                case "3/8": {
                        lInstThkns.Add("3/16");
                        break;
                    }
            }
            return lInstThkns;
        }
        //MM
        public List<string> Turn55DegParlgmTipRadMM() {
            // Three metric radii. As in the inch set, none of the later steps reads them.
            return new List<string>() { "0.20", "0.40", "0.80" };
        }

        /// <summary>
        /// Returns both metric diameters for any radius.
        /// </summary>
        public List<string> Turn55DegParlgmInscDiaMM(string sTipRad) {
            return new List<string>() { "6.35", "9.52" };
        }

        /// <summary>
        /// Returns the metric parallelogram thickness for a diameter and does not read sTipRad.
        /// 6.35 gives 3.17 and 9.52 gives 4.76, the two sizes Turn55DegParlgmInscDiaMM returns. Any
        /// other string gives an empty list.
        /// </summary>
        public List<string> Turn55DegParlgmThknsMM(string sInscribedDia, string sTipRad) {
            List<string> lInstThkns = new List<string>();
            switch (sInscribedDia) {
                case "6.35": {
                        lInstThkns.Add("3.17");
                        break;
                    }
                case "9.52": {
                        lInstThkns.Add("4.76");
                        break;
                    }
            }
            return lInstThkns;
        }
        #endregion

        #region Turn - Rectangle
        //INCH
        public List<string> TurnRectangleTipRadInch() {
            // Two inch radii for rectangle inserts. The diameter and thickness steps do not read
            // them.
            return new List<string>() { "1/32", "1/16" };
        }

        /// <summary>
        /// The diameter list is returned larger-first and does not depend on sTipRad.
        /// </summary>
        public List<string> TurnRectangleInscDiaInch(string sTipRad) {
            return new List<string>() { "5/8", "1/2" };
        }

        /// <summary>
        /// Returns the thickness choices for one of the two rectangle diameters and does not read
        /// sTipRad. Both diameters start with 1/4; 1/2 then adds 5/16 and 5/8 adds 3/8. Any other
        /// string gives an empty list.
        /// </summary>
        public List<string> TurnRectangleThknsInch(string sInscribedDia, string sTipRad) {
            List<string> lInstThkns = new List<string>();
            switch (sInscribedDia) {
                case "1/2": {
                        lInstThkns.Add("1/4");
                        lInstThkns.Add("5/16");
                        break;
                    }
                case "5/8": {
                        lInstThkns.Add("1/4");
                        lInstThkns.Add("3/8");
                        break;
                    }
            }
            return lInstThkns;
        }

        //METRIC
        public List<string> TurnRectangleTipRadMM() {
            // Two metric radii, not read by the later steps.
            return new List<string>() { "0.80", "1.60" };
        }

        /// <summary>
        /// Returns both metric rectangle diameters, smaller first, whatever the radius. The inch
        /// version lists its pair larger first.
        /// </summary>
        public List<string> TurnRectangleInscDiaMM(string sTipRad) {
            return new List<string>() { "12.70", "15.88" };
        }

        /// <summary>
        /// The labels are "12.7", "12.70" and "15.88". TurnRectangleInscDiaMM offers "12.70" and
        /// "15.88".
        /// </summary>
        public List<string> TurnRectangleThknsInchMM(string sInscribedDia, string sTipRad) {
            List<string> lInstThkns = new List<string>();
            // Both rows start at 6.35. 12.70 adds 7.94, 15.88 adds 9.52, and sTipRad is not read.
            switch (sInscribedDia) {
                case "12.7":
                case "12.70": {
                        lInstThkns.Add("6.35");
                        lInstThkns.Add("7.94");
                        break;
                    }
                case "15.88": {
                        lInstThkns.Add("6.35");
                        lInstThkns.Add("9.52");
                        break;
                    }
            }
            return lInstThkns;
        }
        #endregion

        #endregion

        #region Turn - Groove

        /// <summary>
        /// Despite its name, this takes a groove tip-width string and returns the matching list of
        /// values. Widths come from TurnGrooveTipRadInch. A width with no case gives an empty list.
        /// </summary>
        public List<string> TurnGrooveTipWidthInch(string sTipWidth) {
            // The list starts empty, so a width with no case, or null, returns it empty.
            List<string> lInsertThknss = new List<string>();
            // The cases match width strings in the form TurnGrooveTipRadInch produces. A value
            // such as "0.25" would not reach the "1/4" row.
            switch (sTipWidth) {
                // "0.188" gives two values, while the neighbouring "0.189" gives only 0.022. The
                // two widths are distinct keys.
                case "0.188": {
                        lInsertThknss.Add("0.022");
                        lInsertThknss.Add("0.094");
                        break;
                    }
                case "0.189": {
                        lInsertThknss.Add("0.022");
                        break;
                    }
                case "0.196": {
                        // "0" is a real entry in the list, not an empty marker. The list has one
                        // item.
                        lInsertThknss.Add("0");
                        break;
                    }
                case "0.197": {
                        lInsertThknss.Add("0.013");
                        break;
                    }
                case "0.213": {
                        lInsertThknss.Add("0.007");
                        break;
                    }
                case "0.218": {
                        lInsertThknss.Add("0.033");
                        break;
                    }
                case "0.219": {
                        lInsertThknss.Add("0.022");
                        break;
                    }
                // "1/4" gives the longest list, six entries, ending with the fraction 1/8 after
                // five decimals.
                case "1/4": {
                        lInsertThknss.Add("0.013");
                        lInsertThknss.Add("0.022");
                        lInsertThknss.Add("0.031");
                        lInsertThknss.Add("0.033");
                        lInsertThknss.Add("0.062");
                        lInsertThknss.Add("1/8");
                        break;
                    }
                case "0.255": {
                        lInsertThknss.Add("0");
                        break;
                    }
                case "0.281": {
                        lInsertThknss.Add("0.033");
                        break;
                    }
                // "0.312" and "3/8" share their first four values, 0.013 through 0.062, and differ
                // only in the last: 0.156 against 3/16.
                case "0.312": {
                        lInsertThknss.Add("0.013");
                        lInsertThknss.Add("0.031");
                        lInsertThknss.Add("0.033");
                        lInsertThknss.Add("0.062");
                        lInsertThknss.Add("0.156");
                        break;
                    }
                case "0.344": {
                        lInsertThknss.Add("0.033");
                        break;
                    }
                case "3/8": {
                        lInsertThknss.Add("0.013");
                        lInsertThknss.Add("0.031");
                        lInsertThknss.Add("0.033");
                        lInsertThknss.Add("0.062");
                        lInsertThknss.Add("3/16");
                        break;
                    }
                // "0.380" and "0.383" each give "0", as do "0.196" and "0.255". Each uses a
                // separate block with the same single entry.
                case "0.380": {
                        lInsertThknss.Add("0");
                        break;
                    }
                case "0.383": {
                        lInsertThknss.Add("0");
                        break;
                    }

            }
            return lInsertThknss;
        }

        /// <summary>
        /// This list supplies the width keys used by TurnGrooveTipWidthInch. Only some of these
        /// strings have cases there, so many selections return an empty list.
        /// </summary>
        public List<string> TurnGrooveTipRadInch() {
            // The 45 entries run in increasing size, with the fractions 1/8, 1/4 and 3/8 placed
            // among the decimals. The last 15, from "0.188" on, have cases in
            // TurnGrooveTipWidthInch, and the first 30 return an empty list there.
            return new List<string>() { "0.031", "0.039", "0.041", "0.047", "0.055", "0.058", "0.062", "0.067", "0.072", "0.078", "0.079", "0.088", "0.094", "0.097", "0.105", "0.108", "0.110", "0.118", "0.122", "0.124", "1/8", "0.128", "0.142", "0.150", "0.156", "0.157", "0.167", "0.178", "0.185", "0.187", "0.188", "0.189", "0.196", "0.197", "0.213", "0.218", "0.219", "1/4", "0.255", "0.281", "0.312", "0.344", "3/8", "0.380", "0.383" };
        }


        /// <summary>
        /// These are the metric groove values, in two-decimal form. "3.14" and "3.20" each appear
        /// twice, and a list box bound to this list shows both copies.
        /// </summary>
        public List<string> TurnGrooveTipRadMM() {
            // The values span 0.80 to 9.73 and each has two decimals, so a string comparison
            // succeeds only when a caller uses that exact form.
            return new List<string>() { "0.80", "1.00", "1.04", "1.20", "1.40", "1.47", "1.57", "1.60", "1.70", "1.83", "1.94", "2.00", "2.24", "2.39", "2.40", "2.46", "2.67", "2.75", "2.79", "3.00", "3.10", "3.14", "3.20", "3.14", "3.20", "3.25", "3.61", "3.81", "3.96", "4.00", "4.25", "4.52", "4.70", "4.74", "4.78", "4.80", "4.98", "5.00", "5.41", "5.54", "5.56", "6.35", "6.40", "6.48", "7.14", "7.92", "8.74", "9.52", "9.65", "9.73" };
        }
        #endregion

        #region Turn - Cut Off
        //INCH
        public List<string> TurnCutOffTipWidthInch() {
            // Begins the cut-off inch cascade: width, then tip radius, then face angle. "3/16" and
            // "0.188" are separate widths with different radius lists.
            return new List<string>() { "0.059", "0.079", "0.094", "0.098", "0.118", "1/8", "0.157", "0.160", "3/16", "0.188", "0.197", "0.236", "1/4" };
        }
        /// <summary>
        /// Returns the tip radii for one cut-off width. The radius strings are keys for
        /// TurnCutOffFaceAngleInch.
        /// </summary>
        public List<string> TurnCutOffTipRadInch(string sTipWidth) {
            // The list starts empty. Each of the 13 widths in TurnCutOffTipWidthInch has a case
            // below, so a width picked there always yields at least one radius.
            List<string> lTipRad = new List<string>();
            // The radii are three-decimal strings. Widths with the same list share stacked labels,
            // as "0.059" and "0.079" do, while "0.094", "0.160", "0.188" and "1/4" repeat the same
            // seven radii in separate blocks.
            switch (sTipWidth) {
                case "0.059":
                case "0.079": {
                        lTipRad.Add("0.004");
                        lTipRad.Add("0.008");
                        break;
                    }
                case "0.094": {
                        lTipRad.Add("0.002");
                        lTipRad.Add("0.003");
                        lTipRad.Add("0.004");
                        lTipRad.Add("0.005");
                        lTipRad.Add("0.006");
                        lTipRad.Add("0.007");
                        lTipRad.Add("0.008");
                        break;
                    }
                case "0.098":
                case "0.118": {
                        lTipRad.Add("0.003");
                        lTipRad.Add("0.004");
                        lTipRad.Add("0.006");
                        lTipRad.Add("0.008");
                        lTipRad.Add("0.012");
                        break;
                    }
                case "1/8": {
                        // The zero radius is spelled "0.000" here. The face-angle lookup for 1/8
                        // matches this spelling as well as "0".
                        lTipRad.Add("0.000");
                        lTipRad.Add("0.002");
                        lTipRad.Add("0.003");
                        lTipRad.Add("0.004");
                        lTipRad.Add("0.005");
                        lTipRad.Add("0.006");
                        lTipRad.Add("0.007");
                        lTipRad.Add("0.008");
                        break;
                    }
                // "0.157" gives three radii starting at 0.006. "0.197" and "0.236" reach 0.016,
                // the largest radius in this table.
                case "0.157": {
                        lTipRad.Add("0.006");
                        lTipRad.Add("0.008");
                        lTipRad.Add("0.012");
                        break;
                    }
                case "0.160": {
                        lTipRad.Add("0.002");
                        lTipRad.Add("0.003");
                        lTipRad.Add("0.004");
                        lTipRad.Add("0.005");
                        lTipRad.Add("0.006");
                        lTipRad.Add("0.007");
                        lTipRad.Add("0.008");
                        break;
                    }
                // "3/16" offers only the zero radius, and its face-angle row returns 0.0° without
                // checking the radius.
                case "3/16": {
                        lTipRad.Add("0.000");
                        break;
                    }
                case "0.188": {
                        lTipRad.Add("0.002");
                        lTipRad.Add("0.003");
                        lTipRad.Add("0.004");
                        lTipRad.Add("0.005");
                        lTipRad.Add("0.006");
                        lTipRad.Add("0.007");
                        lTipRad.Add("0.008");
                        break;
                    }
                case "0.197": {
                        lTipRad.Add("0.006");
                        lTipRad.Add("0.012");
                        lTipRad.Add("0.016");
                        break;
                    }
                case "0.236": {
                        lTipRad.Add("0.012");
                        lTipRad.Add("0.016");
                        break;
                    }
                case "1/4": {
                        lTipRad.Add("0.002");
                        lTipRad.Add("0.003");
                        lTipRad.Add("0.004");
                        lTipRad.Add("0.005");
                        lTipRad.Add("0.006");
                        lTipRad.Add("0.007");
                        lTipRad.Add("0.008");
                        break;
                    }

            }
            return lTipRad;
        }
        /// <summary>
        /// Returns face angles for a width and radius pair. Angles are signed strings ending in
        /// "°", listed from negative to positive. A pair with no case gives an empty list.
        /// </summary>
        public List<string> TurnCutOffFaceAngleInch(string sTipWidth, string sTipRad) {
            // The list starts empty. An unknown width returns it empty, and a known width with an
            // unknown radius usually does too. "3/16" and "1/4" are the exceptions, since they add
            // 0.0° without reading sTipRad.
            List<string> lFaceAngle = new List<string>();
            switch (sTipWidth) {
                case "0.059": {
                        // Traced for "0.059": "0.004" gives four angles with no 0.0° among them,
                        // and "0.008" gives only 0.0°. "0.079" below differs only for "0.008",
                        // which gets -5.0°, 0.0° and 5.0°.
                        switch (sTipRad) {
                            case "0.004": {
                                    lFaceAngle.Add("-15.0°");
                                    lFaceAngle.Add("-10.0°");
                                    lFaceAngle.Add("10.0°");
                                    lFaceAngle.Add("15.0°");
                                    break;
                                }
                            case "0.008": {
                                    lFaceAngle.Add("0.0°");
                                    break;
                                }

                        }
                        break;
                    }
                case "0.079": {
                        switch (sTipRad) {
                            case "0.004": {
                                    lFaceAngle.Add("-15.0°");
                                    lFaceAngle.Add("-10.0°");
                                    lFaceAngle.Add("10.0°");
                                    lFaceAngle.Add("15.0°");
                                    break;
                                }
                            case "0.008": {
                                    lFaceAngle.Add("-5.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("5.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "0.094": {
                        // All seven radii offered for "0.094" share one body, so the radius does
                        // not change the result: -4.0°, 0.0° and 4.0°.
                        switch (sTipRad) {
                            case "0.002":
                            case "0.003":
                            case "0.004":
                            case "0.005":
                            case "0.006":
                            case "0.007":
                            case "0.008": {
                                    lFaceAngle.Add("-4.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("4.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "0.098": {
                        // At "0.098", "0.004" gets the four angles -15.0°, -10.0°, 10.0° and
                        // 15.0°, and the three larger stacked radii get -5.0°, 0.0° and 5.0°.
                        switch (sTipRad) {
                            case "0.004": {
                                    lFaceAngle.Add("-15.0°");
                                    lFaceAngle.Add("-10.0°");
                                    lFaceAngle.Add("10.0°");
                                    lFaceAngle.Add("15.0°");
                                    break;
                                }
                            case "0.006":
                            case "0.008":
                            case "0.012": {
                                    lFaceAngle.Add("-5.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("5.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "0.118": {
                        switch (sTipRad) {
                            case "0.004": {
                                    lFaceAngle.Add("-15.0°");
                                    lFaceAngle.Add("-10.0°");
                                    lFaceAngle.Add("10.0°");
                                    lFaceAngle.Add("15.0°");
                                    break;
                                }
                            // At width "0.118", "0.006" gets -5.0° and 5.0° without the 0.0° that
                            // "0.008" and "0.012" include.
                            case "0.006": {
                                    lFaceAngle.Add("-5.0°");
                                    lFaceAngle.Add("5.0°");
                                    break;
                                }
                            case "0.008":
                            case "0.012": {
                                    lFaceAngle.Add("-5.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("5.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "1/8": {
                        // At 1/8, a zero radius in either spelling gives 0.0° alone. Every nonzero
                        // radius from 0.002 to 0.008 gets four angles, ending at 12.0°.
                        switch (sTipRad) {
                            case "0":
                            case "0.000": {
                                    lFaceAngle.Add("0.0°");
                                    break;
                                }
                            case "0.002":
                            case "0.003":
                            case "0.004":
                            case "0.005":
                            case "0.006":
                            case "0.007":
                            case "0.008": {
                                    lFaceAngle.Add("-4.0°");
                                    // This entry is written "-0.0°". It is a different string from
                                    // the "0.0°" used elsewhere.
                                    lFaceAngle.Add("-0.0°");
                                    lFaceAngle.Add("4.0°");
                                    lFaceAngle.Add("12.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "0.157": {
                        // An if chain takes the place of a nested switch here and gives the same
                        // result stacked labels would. Any radius other than these three strings
                        // leaves the list empty.
                        if (sTipRad == "0.006" || sTipRad == "0.008" || sTipRad == "0.012") {
                            lFaceAngle.Add("-5.0°");
                            lFaceAngle.Add("0.0°");
                            lFaceAngle.Add("5.0°");
                        }
                        break;
                    }
                case "0.160": {
                        // 0.160 here and 0.188 below use the same seven radii and the same three
                        // angles as 0.094.
                        switch (sTipRad) {
                            case "0.002":
                            case "0.003":
                            case "0.004":
                            case "0.005":
                            case "0.006":
                            case "0.007":
                            case "0.008": {
                                    lFaceAngle.Add("-4.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("4.0°");
                                    break;
                                }
                        }
                        break;
                    }
                // For 3/16 the angle is fixed, so the radius is not checked.
                case "3/16": {
                        lFaceAngle.Add("0.0°");
                        break;
                    }
                case "0.188": {
                        switch (sTipRad) {
                            case "0.002":
                            case "0.003":
                            case "0.004":
                            case "0.005":
                            case "0.006":
                            case "0.007":
                            case "0.008": {
                                    lFaceAngle.Add("-4.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("4.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "0.197": {
                        // This row gives the same three angles as 0.157, but the accepted radii
                        // move up to 0.008 through 0.016.
                        if (sTipRad == "0.008" || sTipRad == "0.012" || sTipRad == "0.016") {
                            lFaceAngle.Add("-5.0°");
                            lFaceAngle.Add("0.0°");
                            lFaceAngle.Add("5.0°");
                        }
                        break;
                    }
                case "0.236": {
                        // "0.236" accepts only 0.012 and 0.016, the two radii TurnCutOffTipRadInch
                        // offers for that width.
                        if (sTipRad == "0.012" || sTipRad == "0.016") {
                            lFaceAngle.Add("-5.0°");
                            lFaceAngle.Add("0.0°");
                            lFaceAngle.Add("5.0°");
                        }
                        break;
                    }
                // For 1/4 the angle is fixed, so the radius is not checked.
                case "1/4": {
                        lFaceAngle.Add("0.0°");
                        break;
                    }

            }
            return lFaceAngle;
        }
        //METRIC
        public List<string> TurnCutOffTipWidthMM() {
            // Begins the cut-off metric cascade. "4.76" and "4.78" are separate widths with
            // different radius lists.
            return new List<string>() { "1.50", "2.00", "2.39", "2.50", "3.00", "3.17", "4.00", "4.06", "4.76", "4.78", "5.00", "6.00", "6.35" };
        }
        /// <summary>
        /// Returns the metric tip radii for a width. Most are two decimals, but the zero radius is
        /// written "0.000".
        /// </summary>
        public List<string> TurnCutOffTipRadMM(string sTipWidth) {
            // The list starts empty. Each of the 13 widths in TurnCutOffTipWidthMM has a case, so
            // a width picked there returns at least one radius.
            List<string> lTipRad = new List<string>();
            // Stacked labels pair "1.50" with "2.00" and "2.50" with "3.00". "2.39", "4.06",
            // "4.78" and "6.35" repeat the same six radii, 0.05 to 0.20, in separate blocks.
            switch (sTipWidth) {
                case "1.50":
                case "2.00": {
                        lTipRad.Add("0.10");
                        lTipRad.Add("0.20");
                        break;
                    }
                case "2.39": {
                        lTipRad.Add("0.05");
                        lTipRad.Add("0.08");
                        lTipRad.Add("0.10");
                        lTipRad.Add("0.13");
                        lTipRad.Add("0.15");
                        lTipRad.Add("0.20");
                        break;
                    }
                case "2.50":
                case "3.00": {
                        lTipRad.Add("0.10");
                        lTipRad.Add("0.15");
                        lTipRad.Add("0.20");
                        lTipRad.Add("0.30");
                        break;
                    }
                // "3.17" adds the zero radius ahead of the same six radii, so its list has seven
                // entries.
                case "3.17": {
                        lTipRad.Add("0.000");
                        lTipRad.Add("0.05");
                        lTipRad.Add("0.08");
                        lTipRad.Add("0.10");
                        lTipRad.Add("0.13");
                        lTipRad.Add("0.15");
                        lTipRad.Add("0.20");
                        break;
                    }
                case "4.00": {
                        lTipRad.Add("0.15");
                        lTipRad.Add("0.20");
                        lTipRad.Add("0.30");
                        break;
                    }
                case "4.06": {
                        lTipRad.Add("0.05");
                        lTipRad.Add("0.08");
                        lTipRad.Add("0.10");
                        lTipRad.Add("0.13");
                        lTipRad.Add("0.15");
                        lTipRad.Add("0.20");
                        break;
                    }
                // "4.76" offers only "0.000", while the neighbouring "4.78" offers six nonzero
                // radii.
                case "4.76": {
                        lTipRad.Add("0.000");
                        break;
                    }
                case "4.78": {
                        lTipRad.Add("0.05");
                        lTipRad.Add("0.08");
                        lTipRad.Add("0.10");
                        lTipRad.Add("0.13");
                        lTipRad.Add("0.15");
                        lTipRad.Add("0.20");
                        break;
                    }
                // "5.00" and "6.00" reach 0.41, the largest metric radius here.
                case "5.00": {
                        lTipRad.Add("0.20");
                        lTipRad.Add("0.30");
                        lTipRad.Add("0.41");
                        break;
                    }
                case "6.00": {
                        lTipRad.Add("0.30");
                        lTipRad.Add("0.41");
                        break;
                    }
                case "6.35": {
                        lTipRad.Add("0.05");
                        lTipRad.Add("0.08");
                        lTipRad.Add("0.10");
                        lTipRad.Add("0.13");
                        lTipRad.Add("0.15");
                        lTipRad.Add("0.20");
                        break;
                    }

            }
            return lTipRad;
        }
        /// <summary>
        /// This is the metric counterpart of TurnCutOffFaceAngleInch. Its angle strings have the
        /// same form and order.
        /// </summary>
        public List<string> TurnCutOffFaceAngleMM(string sTipWidth, string sTipRad) {
            // The list starts empty, so a width, or a width and radius pair, with no case returns
            // it empty. "4.76" and "6.35" add 0.0° without reading the radius.
            List<string> lFaceAngle = new List<string>();
            switch (sTipWidth) {
                case "1.50": {
                        // "1.50" and "2.00" differ only for radius "0.20": one gives 0.0° alone,
                        // the other -5.0°, 0.0° and 5.0°.
                        switch (sTipRad) {
                            case "0.10": {
                                    lFaceAngle.Add("-15.0°");
                                    lFaceAngle.Add("-10.0°");
                                    lFaceAngle.Add("10.0°");
                                    lFaceAngle.Add("15.0°");
                                    break;
                                }
                            case "0.20": {
                                    lFaceAngle.Add("0.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "2.00": {
                        switch (sTipRad) {
                            case "0.10": {
                                    lFaceAngle.Add("-15.0°");
                                    lFaceAngle.Add("-10.0°");
                                    lFaceAngle.Add("10.0°");
                                    lFaceAngle.Add("15.0°");
                                    break;
                                }
                            case "0.20": {
                                    lFaceAngle.Add("-5.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("5.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "2.39": {
                        switch (sTipRad) {
                            case "0.05":
                            case "0.08":
                            case "0.10":
                            case "0.13":
                            case "0.15":
                            case "0.20": {
                                    lFaceAngle.Add("-4.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("4.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "2.50": {
                        // "2.50" and "3.00" carry identical nested switches. "0.10" gets four
                        // angles, "0.15" gets -5.0° and 5.0° without 0.0°, and "0.20" or "0.30"
                        // gets all three.
                        switch (sTipRad) {
                            case "0.10": {
                                    lFaceAngle.Add("-15.0°");
                                    lFaceAngle.Add("-10.0°");
                                    lFaceAngle.Add("10.0°");
                                    lFaceAngle.Add("15.0°");
                                    break;
                                }
                            case "0.15": {
                                    lFaceAngle.Add("-5.0°");
                                    lFaceAngle.Add("5.0°");
                                    break;
                                }
                            case "0.20":
                            case "0.30": {
                                    lFaceAngle.Add("-5.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("5.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "3.00": {
                        switch (sTipRad) {
                            case "0.10": {
                                    lFaceAngle.Add("-15.0°");
                                    lFaceAngle.Add("-10.0°");
                                    lFaceAngle.Add("10.0°");
                                    lFaceAngle.Add("15.0°");
                                    break;
                                }
                            case "0.15": {
                                    lFaceAngle.Add("-5.0°");
                                    lFaceAngle.Add("5.0°");
                                    break;
                                }
                            case "0.20":
                            case "0.30": {
                                    lFaceAngle.Add("-5.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("5.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "3.17": {
                        switch (sTipRad) {
                            // This case matches "0.00" and the "0.000" that TurnCutOffTipRadMM
                            // supplies.
                            case "0.00":
                            case "0.000": {
                                    lFaceAngle.Add("0.0°");
                                    break;
                                }
                            case "0.10":
                            case "0.20":
                            case "0.05":
                            case "0.15":
                            case "0.08":
                            case "0.13": {
                                    lFaceAngle.Add("-4.0°");
                                    // Nonzero radii at 3.17 get the "-0.0°" spelling and the same
                                    // four strings as the inch 1/8 row.
                                    lFaceAngle.Add("-0.0°");
                                    lFaceAngle.Add("4.0°");
                                    lFaceAngle.Add("12.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "4.00": {
                        // Radii 0.15, 0.20 and 0.30 are the three that TurnCutOffTipRadMM offers
                        // for 4.00, so each of those choices reaches this list.
                        if (sTipRad == "0.15" || sTipRad == "0.20" || sTipRad == "0.30") {
                            lFaceAngle.Add("-5.0°");
                            lFaceAngle.Add("0.0°");
                            lFaceAngle.Add("5.0°");
                        }
                        break;
                    }
                case "4.06": {
                        switch (sTipRad) {
                            case "0.05":
                            case "0.08":
                            case "0.10":
                            case "0.13":
                            case "0.15":
                            case "0.20": {
                                    lFaceAngle.Add("-4.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("4.0°");
                                    break;
                                }
                        }
                        break;
                    }
                // For 4.76 the angle is fixed whatever the radius.
                case "4.76": {
                        lFaceAngle.Add("0.0°");
                        break;
                    }
                // This radius set also contains "0.30", which TurnCutOffTipRadMM does not return
                // for 4.78.
                case "4.78": {
                        switch (sTipRad) {
                            case "0.05":
                            case "0.08":
                            case "0.10":
                            case "0.13":
                            case "0.15":
                            case "0.20":
                            case "0.30": {
                                    lFaceAngle.Add("-4.0°");
                                    lFaceAngle.Add("0.0°");
                                    lFaceAngle.Add("4.0°");
                                    break;
                                }
                        }
                        break;
                    }
                case "5.00": {
                        // 5.00 accepts 0.20, 0.30 and 0.41, and 6.00 accepts 0.30 and 0.41,
                        // matching their radius lists.
                        if (sTipRad == "0.20" || sTipRad == "0.30" || sTipRad == "0.41") {
                            lFaceAngle.Add("-5.0°");
                            lFaceAngle.Add("0.0°");
                            lFaceAngle.Add("5.0°");
                        }
                        break;
                    }
                case "6.00": {
                        if (sTipRad == "0.30" || sTipRad == "0.41") {
                            lFaceAngle.Add("-5.0°");
                            lFaceAngle.Add("0.0°");
                            lFaceAngle.Add("5.0°");
                        }
                        break;
                    }
                case "6.35": {
                        // 6.35 returns 0.0° for any radius, though TurnCutOffTipRadMM offers it
                        // six radii.
                        lFaceAngle.Add("0.0°");
                        break;
                    }

            }
            return lFaceAngle;
        }
        #endregion

        #region Turn - Groove - Threading
        //INCH
        public List<string> TurnGrooveStyleThreadStyleInch() {
            // The style strings are the keys for the TPI, width and type lookups that follow.
            // "NPT" is offered here but has no case in the TPI switch, so it gives an empty list.
            return new List<string>() { "UN", "UNJ", "ISO", "NPT", "Acme", "Stub Acme", "API", "AB PF Leading", "AB PF Trailing", "NTF", "NJF" };
        }
        /// <summary>
        /// Returns pitch choices for a groove-thread style. Most are threads per inch, but ISO
        /// gives pitches written with "mm". "Any" is a literal choice that the later lookups also
        /// key on.
        /// </summary>
        public List<string> TurnGrooveStyleThreadTPIInch(string sStyle) {
            // The list starts empty and is returned unchanged when the style string has no case.
            List<string> lThreadTPI = new List<string>();
            // "UN", "ISO", "API" and the three single-choice styles offer "Any". "UNJ", "Acme",
            // "Stub Acme" and "NJF" list numbers only.
            switch (sStyle) {
                case "UN": {
                        // "Any" leads the UN list and is followed by 14 numeric pitches from 7 to
                        // 32.
                        lThreadTPI.Add("Any");
                        lThreadTPI.Add("7");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("9");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("13");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        lThreadTPI.Add("18");
                        lThreadTPI.Add("20");
                        lThreadTPI.Add("24");
                        lThreadTPI.Add("28");
                        lThreadTPI.Add("32");
                        break;
                    }
                case "UNJ": {
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("16");
                        break;
                    }
                case "ISO": {
                        lThreadTPI.Add("Any");
                        lThreadTPI.Add("1.5mm");
                        // The pitch is written "2.0mm" and "3.0mm" here. The inch width and type
                        // lookups accept this spelling as well as "2.00mm" and "3.00mm".
                        lThreadTPI.Add("2.0mm");
                        lThreadTPI.Add("3.0mm");
                        break;
                    }
                case "Acme": {
                        lThreadTPI.Add("2");
                        // Acme includes the mixed number "2 1/2". The width lookup matches it with
                        // the space and gives 0.383 for it.
                        lThreadTPI.Add("2 1/2");
                        lThreadTPI.Add("3");
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        break;
                    }
                case "Stub Acme": {
                        // Stub Acme lists exactly the Acme pitches from 5 upward.
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        break;
                    }
                case "API": {
                        lThreadTPI.Add("Any");
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        break;
                    }
                // These three styles offer only "Any".
                case "NTF":
                case "AB PF Leading":
                case "AB PF Trailing": {
                        lThreadTPI.Add("Any");
                        break;
                    }
                case "NJF": {
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        lThreadTPI.Add("18");
                        lThreadTPI.Add("20");
                        lThreadTPI.Add("24");
                        lThreadTPI.Add("28");
                        lThreadTPI.Add("32");
                        break;
                    }
            }
            return lThreadTPI;
        }
        /// <summary>
        /// Returns the insert widths for a style and pitch pair. The width strings are the keys
        /// TurnGrooveStyleThreadInstTypeInch switches on.
        /// </summary>
        public List<string> TurnGrooveStyleThreadInstWidthInch(string sStyle, string sTPI) {
            // The list starts empty, so an unknown style or pitch returns it empty.
            List<string> lThreadInstWidth = new List<string>();
            switch (sStyle) {
                case "UN": {
                        // Traced for UN: "Any" gives four widths, 0.096 to 0.255. Every numeric
                        // pitch gives 0.195, and pitches 8, 10, 12, 14, 16 and 18 add 0.438.
                        // Several pitches keep identical bodies in separate blocks.
                        switch (sTPI) {
                            case "Any": {
                                    lThreadInstWidth.Add("0.096");
                                    lThreadInstWidth.Add("0.150");
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.255");
                                    break;
                                }
                            case "7": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "8": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.438");
                                    break;
                                }
                            case "9": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "10": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.438");
                                    break;
                                }
                            case "11": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "12": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.438");
                                    break;
                                }
                            case "13": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "14":
                            case "16":
                            case "18": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.438");
                                    break;
                                }
                            case "20":
                            case "32":
                            case "24":
                            case "28": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                        }
                        break;
                    }
                case "UNJ": {
                        // UNJ accepts its three pitches through one if and gives 0.195 for each of
                        // them.
                        if (sTPI == "8" || sTPI == "12" || sTPI == "16") {
                            lThreadInstWidth.Add("0.195");
                        }

                        break;
                    }
                case "ISO": {
                        // "Any" repeats the four UN widths, and each numbered ISO pitch gives
                        // 0.195 alone.
                        switch (sTPI) {
                            case "Any": {
                                    lThreadInstWidth.Add("0.096");
                                    lThreadInstWidth.Add("0.150");
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.255");
                                    break;
                                }
                            case "1.5mm":
                            case "2.00mm":
                            case "3.00mm":
                            case "2.0mm":
                            case "3.0mm": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                        }
                        break;
                    }
                case "Acme": {
                        // The Acme widths follow the pitch number: 2, 2 1/2 and 3 get 0.383 only,
                        // 4 to 6 get three widths, and 8, 10, 12, 14 and 16 get 0.195 and 0.255.
                        switch (sTPI) {
                            case "2 1/2":
                            case "2":
                            case "3": {
                                    lThreadInstWidth.Add("0.383");
                                    break;
                                }
                            case "4":
                            case "5":
                            case "6": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.255");
                                    lThreadInstWidth.Add("0.383");
                                    break;
                                }
                            case "10":
                            case "12":
                            case "14":
                            case "16":
                            case "8": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.255");
                                    break;
                                }
                        }
                        break;
                    }
                case "Stub Acme": {
                        switch (sTPI) {
                            case "10":
                            case "12":
                            case "14":
                            // There is no statement between the labels, so 10 through 16 fall into
                            // the same body as 5, 6 and 8. A blank line does not break a stacked
                            // case list.
                            case "16":

                            case "5":
                            case "6":
                            case "8": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                        }
                        break;
                    }
                case "API": {
                        // API "4" gets 0.255 alone, while "8" and "10" add 0.383 after 0.195.
                        switch (sTPI) {
                            case "Any": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "4": {
                                    lThreadInstWidth.Add("0.255");
                                    break;
                                }
                            case "5": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "8":
                            case "10": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.383");
                                    break;
                                }
                        }
                        break;
                    }
                case "NTF":
                // These labels match the "AB PF" styles that the style list offers.
                case "AB PF Leading":
                case "AB PF Trailing": {
                        if (sTPI == "Any") {
                            lThreadInstWidth.Add("0.150");
                            lThreadInstWidth.Add("0.195");
                            lThreadInstWidth.Add("0.255");
                        }
                        break;
                    }
                case "NJF": {
                        // The seven NJF pitches share one body through stacked labels, so each
                        // gives 0.195.
                        switch (sTPI) {
                            case "14":
                            case "24":
                            case "16":
                            case "18":
                            case "28":
                            case "20":
                            case "32": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                        }
                        break;
                    }
            }
            return lThreadInstWidth;
        }
        /// <summary>
        /// Returns the insert types for a style, pitch and width. Where types do not depend on
        /// width, sWidth is not read. For example, every Acme input gives "None".
        /// </summary>
        public List<string> TurnGrooveStyleThreadInstTypeInch(string sStyle, string sTPI, string sWidth) {
            // The list starts empty, so an unmatched style, pitch or width returns it empty.
            List<string> lThreadInstType = new List<string>();
            switch (sStyle) {
                case "UN": {
                        // For numeric UN pitches the result follows the chosen width: 0.195 gives
                        // "Cresting" and 0.438 gives "MultiForm". Pitches that offer only 0.195,
                        // such as "7", return "Cresting" without reading sWidth.
                        switch (sTPI) {
                            // With "Any" pitch, the choices widen as the width grows: 0.096 gives
                            // one type, and 0.255 gives three.
                            case "Any": {
                                    switch (sWidth) {
                                        case "0.096": {
                                                lThreadInstType.Add("None");
                                                break;
                                            }
                                        case "0.150":
                                        case "0.195": {
                                                lThreadInstType.Add("None");
                                                lThreadInstType.Add("Positive");
                                                break;
                                            }
                                        case "0.255": {
                                                lThreadInstType.Add("None");
                                                lThreadInstType.Add("Positive");
                                                lThreadInstType.Add("Utility");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "7": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                            case "8": {
                                    switch (sWidth) {
                                        case "0.195": {
                                                lThreadInstType.Add("Cresting");
                                                break;
                                            }
                                        case "0.438": {
                                                lThreadInstType.Add("MultiForm");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "9": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                            case "10": {
                                    switch (sWidth) {
                                        case "0.195": {
                                                lThreadInstType.Add("Cresting");
                                                break;
                                            }
                                        case "0.438": {
                                                lThreadInstType.Add("MultiForm");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "11": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                            case "12": {
                                    switch (sWidth) {
                                        case "0.195": {
                                                lThreadInstType.Add("Cresting");
                                                break;
                                            }
                                        case "0.438": {
                                                lThreadInstType.Add("MultiForm");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "13": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                            case "14":
                            case "16":
                            case "18": {
                                    switch (sWidth) {
                                        case "0.195": {
                                                lThreadInstType.Add("Cresting");
                                                break;
                                            }
                                        case "0.438": {
                                                lThreadInstType.Add("MultiForm");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "20":
                            case "32":
                            case "24":
                            case "28": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                        }
                        break;
                    }
                case "UNJ": {
                        // UNJ gives "None" and "Positive" for any of its three pitches without
                        // reading the width.
                        if (sTPI == "8" || sTPI == "16" || sTPI == "12") {
                            lThreadInstType.Add("None");
                            lThreadInstType.Add("Positive");
                        }

                        break;
                    }
                case "ISO": {
                        // ISO "Any" uses the same mapping from width to types as UN "Any".
                        // Numbered ISO pitches give "Cresting" only when the width is "0.195"; any
                        // other width returns an empty list.
                        switch (sTPI) {
                            case "Any": {
                                    switch (sWidth) {
                                        case "0.096": {
                                                lThreadInstType.Add("None");
                                                break;
                                            }
                                        case "0.150":
                                        case "0.195": {
                                                lThreadInstType.Add("None");
                                                lThreadInstType.Add("Positive");
                                                break;
                                            }
                                        case "0.255": {
                                                lThreadInstType.Add("None");
                                                lThreadInstType.Add("Positive");
                                                lThreadInstType.Add("Utility");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "1.5mm":
                            case "2.00mm":
                            case "3.00mm":
                            case "2.0mm":
                            case "3.0mm": {
                                    if (sWidth == "0.195") {
                                        lThreadInstType.Add("Cresting");
                                    }
                                    break;
                                }
                        }
                        break;
                    }
                // Acme and Stub Acme always return "None", whatever the pitch or width.
                case "Acme":
                case "Stub Acme": {
                        lThreadInstType.Add("None");
                        break;
                    }
                case "API": {
                        // For API, "Any" gives "None" and pitches 4 and 5 give "Cresting", all
                        // without reading the width. Pitches 8 and 10 split by width: 0.195 gives
                        // "None" and 0.383 gives "MultiForm".
                        switch (sTPI) {
                            case "Any": {
                                    lThreadInstType.Add("None");
                                    break;
                                }
                            case "4":
                            case "5": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                            case "8":
                            case "10": {
                                    switch (sWidth) {
                                        case "0.195": {
                                                lThreadInstType.Add("None");
                                                break;
                                            }
                                        case "0.383": {
                                                lThreadInstType.Add("MultiForm");
                                                break;
                                            }
                                    }
                                    break;
                                }
                        }
                        break;
                    }
                // "NJF" joins this group here, although it has its own block in the width lookup.
                // All four styles give "None" for any pitch and width.
                case "NTF":
                case "NJF":
                case "AB PF Leading":
                case "AB PF Trailing": {
                        lThreadInstType.Add("None");
                        break;
                    }
            }
            return lThreadInstType;
        }

        //METRIC
        public List<string> TurnGrooveStyleThreadStyleMM() {
            // This holds the same style strings as the inch list, so the metric cascade takes the
            // same keys.
            return new List<string>() { "UN", "UNJ", "ISO", "NPT", "Acme", "Stub Acme", "API", "AB PF Leading", "AB PF Trailing", "NTF", "NJF" };
        }

        /// <summary>
        /// This list matches the inch TPI list entry for entry. Pitch keys do not change with the
        /// unit.
        /// </summary>
        public List<string> TurnGrooveStyleThreadTPIMM(string sStyle) {
            List<string> lThreadTPI = new List<string>();
            switch (sStyle) {
                case "UN": {
                        lThreadTPI.Add("Any");
                        lThreadTPI.Add("7");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("9");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("13");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        lThreadTPI.Add("18");
                        lThreadTPI.Add("20");
                        lThreadTPI.Add("24");
                        lThreadTPI.Add("28");
                        lThreadTPI.Add("32");
                        break;
                    }
                case "UNJ": {
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("16");
                        break;
                    }
                case "ISO": {
                        // ISO pitches keep the one-decimal spellings "2.0mm" and "3.0mm", which
                        // TurnGrooveStyleThreadInstWidthMM and TurnGrooveStyleThreadInstTypeMM
                        // both accept.
                        lThreadTPI.Add("Any");
                        lThreadTPI.Add("1.5mm");
                        lThreadTPI.Add("2.0mm");
                        lThreadTPI.Add("3.0mm");
                        break;
                    }
                case "Acme": {
                        lThreadTPI.Add("2");
                        lThreadTPI.Add("2 1/2");
                        lThreadTPI.Add("3");
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        break;
                    }
                case "Stub Acme": {
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        break;
                    }
                case "API": {
                        lThreadTPI.Add("Any");
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        break;
                    }
                case "NTF":
                case "AB PF Leading":
                case "AB PF Trailing": {
                        lThreadTPI.Add("Any");
                        break;
                    }
                case "NJF": {
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        lThreadTPI.Add("18");
                        lThreadTPI.Add("20");
                        lThreadTPI.Add("24");
                        lThreadTPI.Add("28");
                        lThreadTPI.Add("32");
                        break;
                    }
            }
            return lThreadTPI;
        }

        /// <summary>
        /// Only the "UN" with "Any" or "7" rows give mm widths. Every other row returns the same
        /// inch-style strings as the inch method, such as "0.195".
        /// </summary>
        public List<string> TurnGrooveStyleThreadInstWidthMM(string sStyle, string sTPI) {
            // The list starts empty, so an unknown style or pitch returns it empty.
            List<string> lThreadInstWidth = new List<string>();
            switch (sStyle) {
                case "UN": {
                        switch (sTPI) {
                            case "Any": {
                                    // Traced: UN with "Any" gives 2.44, 3.81, 4.95 and 6.485. In
                                    // TurnGrooveStyleThreadInstTypeMM these give one, two, two and
                                    // three types.
                                    lThreadInstWidth.Add("2.44");
                                    lThreadInstWidth.Add("3.81");
                                    lThreadInstWidth.Add("4.95");
                                    // This width is "6.485". TurnGrooveStyleThreadInstTypeMM keys
                                    // on it as well as on "6.48" in the UN row.
                                    lThreadInstWidth.Add("6.485");
                                    break;
                                }
                            case "7": {
                                    // "7" gives "1.95". The UN "7" case in
                                    // TurnGrooveStyleThreadInstTypeMM returns "Cresting" without
                                    // reading the width, so this string still reaches a type.
                                    lThreadInstWidth.Add("1.95");
                                    break;
                                }
                            case "8": {
                                    // From pitch 8 on, the UN rows return the same strings as the
                                    // inch method. Where the type lookup reads the width, it
                                    // accepts "0.195" and "0.438" beside the mm forms.
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.438");
                                    break;
                                }
                            case "9": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "10": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.438");
                                    break;
                                }
                            case "11": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "12": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.438");
                                    break;
                                }
                            case "13": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "14":
                            case "16":
                            case "18": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.438");
                                    break;
                                }
                            case "20":
                            case "32":
                            case "24":
                            case "28": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                        }
                        break;
                    }
                // From UNJ onward, every style returns exactly the widths
                // TurnGrooveStyleThreadInstWidthInch returns for the same style and pitch.
                case "UNJ": {
                        if (sTPI == "8" || sTPI == "12" || sTPI == "16") {
                            lThreadInstWidth.Add("0.195");
                        }

                        break;
                    }
                case "ISO": {
                        switch (sTPI) {
                            case "Any": {
                                    lThreadInstWidth.Add("0.096");
                                    lThreadInstWidth.Add("0.150");
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.255");
                                    break;
                                }
                            case "1.5mm":
                            case "2.00mm":
                            case "3.00mm":
                            case "2.0mm":
                            case "3.0mm": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                        }
                        break;
                    }
                case "Acme": {
                        switch (sTPI) {
                            case "2 1/2":
                            case "2":
                            case "3": {
                                    lThreadInstWidth.Add("0.383");
                                    break;
                                }
                            case "4":
                            case "5":
                            case "6": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.255");
                                    lThreadInstWidth.Add("0.383");
                                    break;
                                }
                            case "10":
                            case "12":
                            case "14":
                            case "16":
                            case "8": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.255");
                                    break;
                                }
                        }
                        break;
                    }
                case "Stub Acme": {
                        switch (sTPI) {
                            case "10":
                            case "12":
                            case "14":
                            case "16":

                            case "5":
                            case "6":
                            case "8": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                        }
                        break;
                    }
                case "API": {
                        switch (sTPI) {
                            case "Any": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "4": {
                                    lThreadInstWidth.Add("0.255");
                                    break;
                                }
                            case "5": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                            case "8":
                            case "10": {
                                    lThreadInstWidth.Add("0.195");
                                    lThreadInstWidth.Add("0.383");
                                    break;
                                }
                        }
                        break;
                    }
                case "NTF":
                case "AB PF Leading":
                case "AB PF Trailing": {
                        if (sTPI == "Any") {
                            lThreadInstWidth.Add("0.150");
                            lThreadInstWidth.Add("0.195");
                            lThreadInstWidth.Add("0.255");
                        }
                        break;
                    }
                case "NJF": {
                        switch (sTPI) {
                            case "14":
                            case "24":
                            case "16":
                            case "18":
                            case "28":
                            case "20":
                            case "32": {
                                    lThreadInstWidth.Add("0.195");
                                    break;
                                }
                        }
                        break;
                    }
            }
            return lThreadInstWidth;
        }
        /// <summary>
        /// Matches widths written in mm, such as 2.44 and 4.95, and the inch strings, such as
        /// "0.195", that TurnGrooveStyleThreadInstWidthMM returns for the same sizes.
        /// </summary>
        public List<string> TurnGrooveStyleThreadInstTypeMM(string sStyle, string sTPI, string sWidth) {
            // The list starts empty, so an unmatched style, pitch or width returns it empty.
            List<string> lThreadInstType = new List<string>();
            switch (sStyle) {
                case "UN": {
                        switch (sTPI) {
                            case "Any": {
                                    // Width "6.48" is accepted beside the "6.485" that the width
                                    // lookup returns, and both give three types.
                                    switch (sWidth) {
                                        case "2.44": {
                                                lThreadInstType.Add("None");
                                                break;
                                            }
                                        case "3.81":
                                        case "4.95": {
                                                lThreadInstType.Add("None");
                                                lThreadInstType.Add("Positive");
                                                break;
                                            }
                                        case "6.48":
                                        case "6.485": {
                                                lThreadInstType.Add("None");
                                                lThreadInstType.Add("Positive");
                                                lThreadInstType.Add("Utility");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "7": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                            case "8": {
                                    // "4.95" and "0.195" give "Cresting". "0.438", the value
                                    // TurnGrooveStyleThreadInstWidthMM returns for UN "8", gives
                                    // "MultiForm".
                                    switch (sWidth) {
                                        case "4.95":
                                        case "0.195": {
                                                lThreadInstType.Add("Cresting");
                                                break;
                                            }
                                        // This label is spelled "011.13" with a leading zero,
                                        // while the other pitches use "11.13". The string compare
                                        // treats them as different.
                                        case "0.438":
                                        case "011.13": {
                                                lThreadInstType.Add("MultiForm");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "9": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                            case "10": {
                                    // Pitches 10, 12 and 14 to 18 accept "11.13" or "0.438" for
                                    // "MultiForm", and "4.95" or "0.195" for "Cresting".
                                    switch (sWidth) {
                                        case "4.95":
                                        case "0.195": {
                                                lThreadInstType.Add("Cresting");
                                                break;
                                            }
                                        case "11.13":
                                        case "0.438": {
                                                lThreadInstType.Add("MultiForm");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "11": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                            case "12": {
                                    switch (sWidth) {
                                        case "4.95":
                                        case "0.195": {
                                                lThreadInstType.Add("Cresting");
                                                break;
                                            }
                                        case "11.13":
                                        case "0.438": {
                                                lThreadInstType.Add("MultiForm");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "13": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                            case "14":
                            case "16":
                            case "18": {
                                    switch (sWidth) {
                                        case "4.95":
                                        case "0.195": {
                                                lThreadInstType.Add("Cresting");
                                                break;
                                            }
                                        case "11.13":
                                        case "0.438": {
                                                lThreadInstType.Add("MultiForm");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "20":
                            case "32":
                            case "24":
                            case "28": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                        }
                        break;
                    }
                case "UNJ": {
                        if (sTPI == "8" || sTPI == "16" || sTPI == "12") {
                            lThreadInstType.Add("None");
                            lThreadInstType.Add("Positive");
                        }
                        break;
                    }
                case "ISO": {
                        switch (sTPI) {
                            case "Any": {
                                    // ISO "Any" accepts both mm widths and the inch strings the
                                    // width lookup returns for ISO, and both forms lead to the
                                    // same types.
                                    switch (sWidth) {
                                        case "2.44":
                                        case "0.096": {
                                                lThreadInstType.Add("None");
                                                break;
                                            }
                                        case "3.81":
                                        case "4.95":
                                        case "0.150":
                                        case "0.195": {
                                                lThreadInstType.Add("None");
                                                lThreadInstType.Add("Positive");
                                                break;
                                            }
                                        case "6.48":
                                        case "0.255": {
                                                lThreadInstType.Add("None");
                                                lThreadInstType.Add("Positive");
                                                lThreadInstType.Add("Utility");
                                                break;
                                            }
                                    }
                                    break;
                                }
                            case "1.5mm":
                            case "2.00mm":
                            case "3.00mm":
                            case "2.0mm":
                            case "3.0mm": {
                                    // Numbered ISO pitches give "Cresting" only for width "0.195",
                                    // the single width the metric width lookup returns for them.
                                    if (sWidth == "0.195") {
                                        lThreadInstType.Add("Cresting");
                                    }
                                    break;
                                }
                        }
                        break;
                    }
                case "Acme":
                case "Stub Acme": {
                        lThreadInstType.Add("None");
                        break;
                    }
                case "API": {
                        switch (sTPI) {
                            case "Any": {
                                    lThreadInstType.Add("None");
                                    break;
                                }
                            case "4":
                            case "5": {
                                    lThreadInstType.Add("Cresting");
                                    break;
                                }
                            case "8":
                            case "10": {
                                    // API 8 and 10 accept "4.95" or "0.195" for "None", and "9.73"
                                    // or "0.383" for "MultiForm".
                                    switch (sWidth) {
                                        case "4.95":
                                        case "0.195": {
                                                lThreadInstType.Add("None");
                                                break;
                                            }
                                        case "9.73":
                                        case "0.383": {
                                                lThreadInstType.Add("MultiForm");
                                                break;
                                            }
                                    }
                                    break;
                                }
                        }
                        break;
                    }
                case "NTF":
                case "NJF":
                case "AB PF Leading":
                case "AB PF Trailing": {
                        // These four styles return "None" for any pitch and width, as in the inch
                        // method.
                        lThreadInstType.Add("None");
                        break;
                    }
            }
            return lThreadInstType;
        }
        #endregion

        #region Turn - Laydown Threading
        //INCH
        public List<string> TurnLaydownThreadStyleInch() {
            // Begins the laydown-thread inch cascade: style, then pitch, then inscribed circle.
            return new List<string>() { "UN", "UNJ", "ISO", "NPT", "Acme", "Stub Acme", "60°", "55°", "Whitworth 55°", "BSPT", "Trapez", "Round" };
        }
        /// <summary>
        /// Returns the pitch choices for a laydown style. ISO and Trapez pitches end in "mm"; the
        /// rest are threads per inch, including mixed numbers like "11 1/2".
        /// </summary>
        public List<string> TurnLaydownThreadTPIInch(string sStyle) {
            // The list starts empty, so a style that is not listed returns it empty. Each of the
            // 12 styles in TurnLaydownThreadStyleInch has a case here.
            List<string> lThreadTPI = new List<string>();
            switch (sStyle) {
                case "UN": {
                        // UN gives 24 pitches from 4 to 56, including the mixed numbers "4 1/2"
                        // and "11 1/2". The IC lookup matches these with their spaces.
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("4 1/2");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("7");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("9");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("11 1/2");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("13");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("15");
                        lThreadTPI.Add("16");
                        lThreadTPI.Add("20");
                        lThreadTPI.Add("24");
                        lThreadTPI.Add("28");
                        lThreadTPI.Add("32");
                        lThreadTPI.Add("36");
                        lThreadTPI.Add("40");
                        lThreadTPI.Add("44");
                        lThreadTPI.Add("48");
                        lThreadTPI.Add("56");
                        break;
                    }
                case "UNJ": {
                        // UNJ lists 21 pitches from 4 to 48, without "11 1/2", "13" or "56".
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("4 1/2");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("7");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("9");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("15");
                        lThreadTPI.Add("16");
                        lThreadTPI.Add("20");
                        lThreadTPI.Add("24");
                        lThreadTPI.Add("28");
                        lThreadTPI.Add("32");
                        lThreadTPI.Add("36");
                        lThreadTPI.Add("40");
                        lThreadTPI.Add("44");
                        lThreadTPI.Add("48");
                        break;
                    }
                case "ISO": {
                        // ISO gives 21 pitches with two decimals and "mm", from 0.35mm to 6.00mm
                        // in increasing order.
                        lThreadTPI.Add("0.35mm");
                        lThreadTPI.Add("0.40mm");
                        lThreadTPI.Add("0.45mm");
                        lThreadTPI.Add("0.50mm");
                        lThreadTPI.Add("0.60mm");
                        lThreadTPI.Add("0.70mm");
                        lThreadTPI.Add("0.75mm");
                        lThreadTPI.Add("0.80mm");
                        lThreadTPI.Add("1.00mm");
                        lThreadTPI.Add("1.25mm");
                        lThreadTPI.Add("1.50mm");
                        lThreadTPI.Add("1.75mm");
                        lThreadTPI.Add("2.00mm");
                        lThreadTPI.Add("2.50mm");
                        lThreadTPI.Add("3.00mm");
                        lThreadTPI.Add("3.50mm");
                        lThreadTPI.Add("4.00mm");
                        lThreadTPI.Add("4.50mm");
                        lThreadTPI.Add("5.00mm");
                        lThreadTPI.Add("5.50mm");
                        lThreadTPI.Add("6.00mm");
                        break;
                    }
                case "NPT": {
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("11 1/2");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("18");
                        lThreadTPI.Add("27");
                        break;
                    }
                case "Acme": {
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("7");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        break;
                    }
                case "Stub Acme": {
                        lThreadTPI.Add("3");
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        break;
                    }
                // "60°" and "55°" share three pitches through stacked labels. The IC lookup gives
                // them the same sizes from separate blocks.
                case "60°":
                case "55°": {
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("16");
                        break;
                    }
                case "Whitworth 55°": {
                        // Whitworth 55° lists 15 pitches, including "19", which also appears under
                        // BSPT.
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("7");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("9");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        lThreadTPI.Add("18");
                        lThreadTPI.Add("19");
                        lThreadTPI.Add("20");
                        lThreadTPI.Add("28");
                        break;
                    }
                case "BSPT": {
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("19");
                        lThreadTPI.Add("28");
                        break;
                    }
                case "Trapez": {
                        // Trapez pitches also end in "mm". The IC lookup gives 3/8 for the smaller
                        // three and 1/2 for 4.00mm and 5.00mm.
                        lThreadTPI.Add("1.50mm");
                        lThreadTPI.Add("2.00mm");
                        lThreadTPI.Add("3.00mm");
                        lThreadTPI.Add("4.00mm");
                        lThreadTPI.Add("5.00mm");
                        break;
                    }
                case "Round": {
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        break;
                    }
            }
            return lThreadTPI;
        }
        /// <summary>
        /// Returns the inscribed-circle sizes for a style and pitch. The result is always given as
        /// inch fractions, even for ISO and Trapez mm pitches.
        /// </summary>
        public List<string> TurnLaydownThreadICInch(string sStyle, string sTPI) {
            // The list starts empty, so an unmatched style or pitch returns it empty.
            List<string> lThreadIC = new List<string>();
            switch (sStyle) {
                case "UN": {
                        // Traced for UN: "4" and "4 1/2" give 5/8, "5" to "7" give 1/2, "8" to
                        // "14" and "11 1/2" give 3/8, and the listed pitches from 16 up give 1/4
                        // and 3/8.
                        switch (sTPI) {
                            case "4 1/2":
                            case "4": {
                                    lThreadIC.Add("5/8");
                                    break;
                                }
                            case "5":
                            case "6":
                            case "7": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "10":
                            case "11":
                            case "12":
                            case "13":
                            case "14":
                            case "11 1/2":
                            case "8":
                            case "9": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "20":
                            case "40":
                            case "32":
                            case "24":
                            case "44":
                            case "16":
                            case "36":
                            case "18":
                            case "28":
                            case "48": {
                                    lThreadIC.Add("1/4");
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            // "56" gives the same sizes as the finer pitches above, but it has its
                            // own case block.
                            case "56": {
                                    lThreadIC.Add("1/4");
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "UNJ": {
                        // Above 14, UNJ differs from UN: pitches 16 to 32 give 3/8 alone, and 36
                        // to 48 give 1/4 alone.
                        switch (sTPI) {
                            case "4 1/2":
                            case "4": {
                                    lThreadIC.Add("5/8");
                                    break;
                                }
                            case "5":
                            case "6":
                            case "7": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "10":
                            case "20":
                            case "11":
                            case "12":
                            case "32":
                            case "13":
                            case "14":
                            case "24":
                            case "16":
                            case "18":
                            case "28":
                            case "8":
                            case "9": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "40":
                            case "44":
                            case "36":
                            case "48": {
                                    lThreadIC.Add("1/4");
                                    break;
                                }
                        }
                        break;
                    }
                case "ISO": {
                        switch (sTPI) {
                            // The eight smallest ISO pitches, 0.35mm to 0.80mm, give 1/4. The size
                            // then steps up with the pitch, up to 5/8 at 5.50mm and 6.00mm.
                            case "0.35mm":
                            case "0.40mm":
                            case "0.45mm":
                            case "0.50mm":
                            case "0.60mm":
                            case "0.70mm":
                            case "0.75mm":
                            case "0.80mm": {
                                    lThreadIC.Add("1/4");
                                    break;
                                }
                            case "1.50mm":
                            case "1.75mm":
                            case "1.00mm":
                            case "1.25mm": {
                                    lThreadIC.Add("1/4");
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "2.50mm":
                            case "2.00mm":
                            case "3.00mm": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "4.50mm":
                            case "4.00mm":
                            case "5.00mm":
                            // This group mixes two- and one-decimal spellings, and also matches the
                            // "3.50mm", "5.50mm" and "6.00mm" that TurnLaydownThreadTPIInch produces.
                            case "3.5mm":
                            case "3.50mm": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "5.5mm":
                            case "6.0mm":
                            case "5.50mm":
                            case "6.00mm": {
                                    lThreadIC.Add("5/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "NPT": {
                        // NPT pitches 8, 11 1/2, 14 and 18 give 3/8 alone.
                        switch (sTPI) {
                            case "8":
                            case "11 1/2":
                            case "14":
                            case "18": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            // This case group lists 44, 48, 17, 40 and 27. Of these, only "27" is
                            // offered as an NPT pitch.
                            case "44":
                            case "27":
                            case "48":
                            case "17":
                            case "40": {
                                    lThreadIC.Add("1/4");
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "Acme": {
                        // Acme goes from 5/8 at pitch 4 to 1/2 at 5 and 6, then to 3/8 for 8, 10,
                        // 12, 14 and 16.
                        switch (sTPI) {
                            case "4": {
                                    lThreadIC.Add("5/8");
                                    break;
                                }
                            case "5":
                            case "6": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "10":
                            case "12":
                            case "14":
                            case "16":
                            case "8": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "Stub Acme": {
                        switch (sTPI) {
                            case "3":
                            case "4": {
                                    lThreadIC.Add("5/8");
                                    break;
                                }
                            case "5": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            // Stub Acme "6" gives two sizes, 3/8 and 1/2, between the single-size
                            // rows for 5 and 8.
                            case "6": {
                                    lThreadIC.Add("3/8");
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "10":
                            case "12":
                            case "14":
                            case "16":
                            case "8": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "60°": {
                        // 60° and 55° carry identical nested switches: 5 gives 1/2, and 8 and 16
                        // give 3/8.
                        switch (sTPI) {
                            case "5": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "8":
                            case "16": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "55°": {
                        switch (sTPI) {
                            case "5": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "8":
                            case "16": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "Whitworth 55°": {
                        // Whitworth 55° gives 1/2 for 5, 6 and 7, and 3/8 for the eleven stacked
                        // pitches.
                        switch (sTPI) {
                            case "5":
                            case "6":
                            case "7": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "10":
                            case "20":
                            case "11":
                            case "12":
                            case "14":
                            case "16":
                            case "18":
                            case "28":
                            case "19":
                            case "8":
                            case "9": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                // Every BSPT pitch offered gives 3/8. Any other pitch gives an empty list.
                case "BSPT": {
                        if (sTPI == "11" || sTPI == "14" || sTPI == "19" || sTPI == "28") {
                            lThreadIC.Add("3/8");
                        }

                        break;
                    }
                case "Trapez": {
                        switch (sTPI) {
                            case "1.50mm":
                            case "2.00mm":
                            case "3.00mm": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "4.00mm":
                            case "5.00mm": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                        }
                        break;
                    }
                case "Round": {
                        // Round gives 1/2 for 6 and 3/8 for 8 and 10, which covers its three
                        // pitches.
                        switch (sTPI) {
                            case "6": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "8":
                            case "10": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
            }
            return lThreadIC;
        }

        //METRIC
        public List<string> TurnLaydownThreadStyleMM() {
            // The metric laydown styles are the same strings as the inch list.
            return new List<string>() { "UN", "UNJ", "ISO", "NPT", "Acme", "Stub Acme", "60°", "55°", "Whitworth 55°", "BSPT", "Trapez", "Round" };
        }
        /// <summary>
        /// This matches the inch pitch list, except that UNJ here includes "13" and leaves out
        /// "15".
        /// </summary>
        public List<string> TurnLaydownThreadTPIMM(string sStyle) {
            // The list starts empty. Each of the 12 metric styles has a case below, so a style
            // picked from TurnLaydownThreadStyleMM always yields pitches.
            List<string> lThreadTPI = new List<string>();
            switch (sStyle) {
                case "UN": {
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("4 1/2");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("7");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("9");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("11 1/2");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("13");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("15");
                        lThreadTPI.Add("16");
                        lThreadTPI.Add("20");
                        lThreadTPI.Add("24");
                        lThreadTPI.Add("28");
                        lThreadTPI.Add("32");
                        lThreadTPI.Add("36");
                        lThreadTPI.Add("40");
                        lThreadTPI.Add("44");
                        lThreadTPI.Add("48");
                        lThreadTPI.Add("56");
                        break;
                    }
                case "UNJ": {
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("4 1/2");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("7");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("9");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        // A UNJ "13" chosen here gives 3/8 in TurnLaydownThreadICMM through the
                        // UNJ stacked group.
                        lThreadTPI.Add("13");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        lThreadTPI.Add("20");
                        lThreadTPI.Add("24");
                        lThreadTPI.Add("28");
                        lThreadTPI.Add("32");
                        lThreadTPI.Add("36");
                        lThreadTPI.Add("40");
                        lThreadTPI.Add("44");
                        lThreadTPI.Add("48");
                        break;
                    }
                case "ISO": {
                        lThreadTPI.Add("0.35mm");
                        lThreadTPI.Add("0.40mm");
                        lThreadTPI.Add("0.45mm");
                        lThreadTPI.Add("0.50mm");
                        lThreadTPI.Add("0.60mm");
                        lThreadTPI.Add("0.70mm");
                        lThreadTPI.Add("0.75mm");
                        lThreadTPI.Add("0.80mm");
                        lThreadTPI.Add("1.00mm");
                        lThreadTPI.Add("1.25mm");
                        lThreadTPI.Add("1.50mm");
                        lThreadTPI.Add("1.75mm");
                        lThreadTPI.Add("2.00mm");
                        lThreadTPI.Add("2.50mm");
                        lThreadTPI.Add("3.00mm");
                        lThreadTPI.Add("3.50mm");
                        lThreadTPI.Add("4.00mm");
                        lThreadTPI.Add("4.50mm");
                        lThreadTPI.Add("5.00mm");
                        lThreadTPI.Add("5.50mm");
                        lThreadTPI.Add("6.00mm");
                        break;
                    }
                case "NPT": {
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("11 1/2");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("18");
                        lThreadTPI.Add("27");
                        break;
                    }
                case "Acme": {
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("7");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        break;
                    }
                case "Stub Acme": {
                        lThreadTPI.Add("3");
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        break;
                    }

                // The blank line before these labels has no effect, and "60°" and "55°" share one
                // body as in the inch method.
                case "60°":
                case "55°": {
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("16");
                        break;
                    }
                case "Whitworth 55°": {
                        lThreadTPI.Add("4");
                        lThreadTPI.Add("5");
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("7");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("9");
                        lThreadTPI.Add("10");
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("12");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("16");
                        lThreadTPI.Add("18");
                        lThreadTPI.Add("19");
                        lThreadTPI.Add("20");
                        lThreadTPI.Add("28");
                        break;
                    }
                case "BSPT": {
                        lThreadTPI.Add("11");
                        lThreadTPI.Add("14");
                        lThreadTPI.Add("19");
                        lThreadTPI.Add("28");
                        break;
                    }
                case "Trapez": {
                        lThreadTPI.Add("1.50mm");
                        lThreadTPI.Add("2.00mm");
                        lThreadTPI.Add("3.00mm");
                        lThreadTPI.Add("4.00mm");
                        lThreadTPI.Add("5.00mm");
                        break;
                    }
                case "Round": {
                        lThreadTPI.Add("6");
                        lThreadTPI.Add("8");
                        lThreadTPI.Add("10");
                        break;
                    }
            }
            return lThreadTPI;
        }
        /// <summary>
        /// This method is the same as TurnLaydownThreadICInch, and it also returns inch-fraction
        /// sizes. A change in one should be mirrored in the other to keep the two unit modes in
        /// step.
        /// </summary>
        public List<string> TurnLaydownThreadICMM(string sStyle, string sTPI) {
            // The list starts empty, so an unmatched style or pitch returns it empty.
            List<string> lThreadIC = new List<string>();
            switch (sStyle) {
                case "UN": {
                        switch (sTPI) {
                            case "4 1/2":
                            case "4": {
                                    lThreadIC.Add("5/8");
                                    break;
                                }
                            case "5":
                            case "6":
                            case "7": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "10":
                            case "11":
                            case "12":
                            case "13":
                            case "14":
                            case "11 1/2":
                            case "8":
                            case "9": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "20":
                            case "40":
                            case "32":
                            case "24":
                            case "44":
                            case "16":
                            case "36":
                            case "18":
                            case "28":
                            case "48": {
                                    lThreadIC.Add("1/4");
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "56": {
                                    lThreadIC.Add("1/4");
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "UNJ": {
                        switch (sTPI) {
                            case "4 1/2":
                            case "4": {
                                    lThreadIC.Add("5/8");
                                    break;
                                }
                            case "5":
                            case "6":
                            case "7": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "10":
                            case "20":
                            case "11":
                            case "12":
                            case "32":
                            case "13":
                            case "14":
                            case "24":
                            case "16":
                            case "18":
                            case "28":
                            case "8":
                            case "9": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "40":
                            case "44":
                            case "36":
                            case "48": {
                                    lThreadIC.Add("1/4");
                                    break;
                                }
                        }
                        break;
                    }
                case "ISO": {
                        switch (sTPI) {
                            case "0.35mm":
                            case "0.40mm":
                            case "0.45mm":
                            case "0.50mm":
                            case "0.60mm":
                            case "0.70mm":
                            case "0.75mm":
                            case "0.80mm": {
                                    lThreadIC.Add("1/4");
                                    break;
                                }
                            case "1.50mm":
                            case "1.75mm":
                            case "1.00mm":
                            case "1.25mm": {
                                    lThreadIC.Add("1/4");
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "2.50mm":
                            case "2.00mm":
                            case "3.00mm": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "4.50mm":
                            case "4.00mm":
                            case "5.00mm":
                            case "3.5mm":
                            case "3.50mm": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "5.5mm":
                            case "6.0mm":
                            case "5.50mm":
                            case "6.00mm": {
                                    lThreadIC.Add("5/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "NPT": {
                        switch (sTPI) {
                            case "8":
                            case "11 1/2":
                            case "14":
                            case "18": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "44":
                            case "27":
                            case "48":
                            case "17":
                            case "40": {
                                    lThreadIC.Add("1/4");
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "Acme": {
                        switch (sTPI) {
                            case "4": {
                                    lThreadIC.Add("5/8");
                                    break;
                                }
                            case "5":
                            case "6": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "10":
                            case "12":
                            case "14":
                            case "16":
                            case "8": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "Stub Acme": {
                        switch (sTPI) {
                            case "3":
                            case "4": {
                                    lThreadIC.Add("5/8");
                                    break;
                                }
                            case "5": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "6": {
                                    lThreadIC.Add("3/8");
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "10":
                            case "12":
                            case "14":
                            case "16":
                            case "8": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "60°": {
                        switch (sTPI) {
                            case "5": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "8":
                            case "16": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "55°": {
                        switch (sTPI) {
                            case "5": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "8":
                            case "16": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "Whitworth 55°": {
                        switch (sTPI) {
                            case "5":
                            case "6":
                            case "7": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "10":
                            case "20":
                            case "11":
                            case "12":
                            case "14":
                            case "16":
                            case "18":
                            case "28":
                            case "19":
                            case "8":
                            case "9": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
                case "BSPT": {
                        // BSPT accepts exactly its four listed pitches with one if and gives 3/8
                        // for each.
                        if (sTPI == "11" || sTPI == "14" || sTPI == "19" || sTPI == "28") {
                            lThreadIC.Add("3/8");
                        }

                        break;
                    }
                case "Trapez": {
                        switch (sTPI) {
                            case "1.50mm":
                            case "2.00mm":
                            case "3.00mm": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                            case "4.00mm":
                            case "5.00mm": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                        }
                        break;
                    }
                case "Round": {
                        switch (sTPI) {
                            case "6": {
                                    lThreadIC.Add("1/2");
                                    break;
                                }
                            case "8":
                            case "10": {
                                    lThreadIC.Add("3/8");
                                    break;
                                }
                        }
                        break;
                    }
            }
            return lThreadIC;
        }
        #endregion

        #region Back Turn

        #region Back Turn - 35° VNMG
        //Inch
        public List<string> Turn35DegVNTipRadInch() {
            // Begins the VNMG back-turn inch tables. A radius selects one width and one thickness;
            // no diameter step is involved.
            return new List<string>() { "1/32", "3/64", "1/16", "0.118", "0.158", "0.197" };
        }

        /// <summary>
        /// Returns a single width for each radius. The three fractional radii share 0.315.
        /// </summary>
        public List<string> Turn35DegVNTipWidthInch(string sTipRad) {
            // The list starts empty, so a radius outside the six listed returns it empty.
            List<string> lTipWidth = new List<string>();
            // Each radius gives a single width. "0.158" also gives 0.315 from its own block, so
            // four of the six radii lead to the same width.
            switch (sTipRad) {
                case "1/32":
                case "3/64":
                case "1/16": {
                        lTipWidth.Add("0.315");
                        break;
                    }
                case "0.118": {
                        lTipWidth.Add("0.236");
                        break;
                    }
                case "0.158": {
                        lTipWidth.Add("0.315");
                        break;
                    }
                case "0.197": {
                        lTipWidth.Add("0.394");
                        break;
                    }
            }
            return lTipWidth;
        }

        /// <summary>
        /// This table is keyed on the same radius as the width table. Both must cover the same
        /// radius strings, or one drop-down fills and the other stays empty.
        /// </summary>
        public List<string> Turn35DegVNThickenssInch(string sTipRad)
        {
            // The list starts empty and is filled only for the six radii of Turn35DegVNTipRadInch.
            List<string> lThickenss = new List<string>();
            // The radius groups match the width table: the three fractions share 0.421, and each
            // decimal radius has its own thickness. "0.158" gets 0.420 here, though it shares
            // 0.315 with the fractions in the width table.
            switch (sTipRad) {
                case "1/32":
                case "3/64":
                case "1/16": {
                        lThickenss.Add("0.421");
                        break;
                    }
                case "0.118": {
                        lThickenss.Add("0.398");
                        break;
                    }
                case "0.158": {
                        lThickenss.Add("0.420");
                        break;
                    }
                case "0.197": {
                        lThickenss.Add("0.443");
                        break;
                    }
            }
            return lThickenss;
        }

        //Metric
        public List<string> Turn35DegVNTipRadMM() {
            // The first radius is written "0.080". The width and thickness tables key on it as
            // well as on "0.80".
            return new List<string>() { "0.080", "1.20", "1.60", "3.00", "4.00", "5.00" };
        }

        /// <summary>
        /// Returns a single metric width for each radius. The 0.80, 1.20 and 1.60 radii share one
        /// row.
        /// </summary>
        public List<string> Turn35DegVNTipWidthMM(string sTipRad) {
            // The list starts empty, so a radius with no case returns it empty.
            List<string> lTipWidth = new List<string>();
            // "3.00", "4.00" and "5.00" each give one width, and the width grows with the radius:
            // 5.99, 8.00 and 10.01.
            switch (sTipRad) {
                case ("0.80"):
                case ("0.080"):
                case ("1.20"):
                case ("1.60"): {
                        lTipWidth.Add("0.80");
                        break;
                    }
                case ("3.00"): {
                        lTipWidth.Add("5.99");
                        break;
                    }
                case ("4.00"): {
                        lTipWidth.Add("8.00");
                        break;
                    }
                case ("5.00"): {
                        lTipWidth.Add("10.01");
                        break;
                    }
            }
            return lTipWidth;
        }

        /// <summary>
        /// The metric thickness is keyed the same way as Turn35DegVNTipWidthMM.
        /// </summary>
        public List<string> Turn35DegVNThickenssMM(string sTipRad)
        {
            // The list is filled only for the radius strings the width table also accepts, so both
            // drop-downs either fill or stay empty together.
            List<string> lThickenss = new List<string>();
            // The thickness does not rise steadily with the radius. The shared first row gives
            // 10.69, which is more than the 10.11 for "3.00" and the 10.67 for "4.00".
            switch (sTipRad) {
                case ("0.80"):
                case ("0.080"):
                case ("1.20"):
                case ("1.60"): {
                        lThickenss.Add("10.69");
                        break;
                    }
                case ("3.00"): {
                        lThickenss.Add("10.11");
                        break;
                    }
                case ("4.00"): {
                        lThickenss.Add("10.67");
                        break;
                    }
                case ("5.00"): {
                        lThickenss.Add("11.25");
                        break;
                    }
            }
            return lThickenss;
        }
        #endregion

        #region Back Turn - PrimeA
        //Inch
        public List<string> PrimeATipRad_Inch() {
            // PrimeA offers two radii, and both lead to the same diameter and thickness.
            return new List<string>() { "0.016", "0.032" };
        }

        /// <summary>
        /// The diameter is added only for the two listed radii. Any other string, or null, gives an
        /// empty list.
        /// </summary>
        public List<string> PrimeAInscDia_Inch(string sTipRad) {
            // The list starts empty and gains its one diameter only when the radius matches.
            List<string> lInscribedDia = new List<string>();
            if (sTipRad == "0.016" || sTipRad == "0.032") {
                lInscribedDia.Add("0.433");
            }
            return lInscribedDia;
        }

        /// <summary>
        /// Returns one fixed thickness; neither argument is read.
        /// </summary>
        public List<string> PrimeAThickness_Inch(string sTipRad, string sWidth)
        {
            // A one-entry list is built on each call, so a caller that edits it does not change
            // the next result.
            List<string> lThickness = new List<string>();
            lThickness.Add("0.236");
            return lThickness;
        }

        //Metric
        public List<string> PrimeATipRad_MM() {
            // Two metric radii, and PrimeAInscDia_MM accepts exactly these two strings.
            return new List<string>() { "0.40", "0.80" };
        }

        /// <summary>
        /// This is the metric counterpart of PrimeAInscDia_Inch. Only "0.40" and "0.80" get the
        /// diameter.
        /// </summary>
        public List<string> PrimeAInscDia_MM(string sTipRad) {
            // A radius written without the trailing zero, such as "0.4" or "0.8", fails the test
            // and returns an empty list.
            List<string> lInscribedDia = new List<string>();
            if (sTipRad == "0.40" || sTipRad == "0.80") {
                lInscribedDia.Add("11.00");
            }
            return lInscribedDia;
        }

        /// <summary>
        /// Returns the fixed metric thickness for any arguments.
        /// </summary>
        public List<string> PrimeAThickness_MM(string sTipRad, string sWidth)
        {
            // The metric thickness is fixed at 6.00, just as the inch thickness is fixed at 0.236.
            List<string> lThickness = new List<string>();
            lThickness.Add("6.00");
            return lThickness;
        }
        #endregion

        #region Back Turn -  PrimeB
        //Inch
        public List<string> PrimeBTipRad_Inch() {
            // PrimeB has a single radius, so each later step has one fixed answer.
            return new List<string>() { "0.032" };
        }

        /// <summary>
        /// Returns the fixed diameter for any radius, unlike PrimeA, which checks the radius.
        /// </summary>
        public List<string> PrimeBInscDia_Inch(string sTipRad) {
            // The list is built with a collection initializer, so it holds one entry for any
            // argument, null included.
            List<string> lInscribedDia = new List<string>() { "0.433" };
            return lInscribedDia;
        }

        /// <summary>
        /// Returns the fixed thickness. The local is named for diameters but holds the thickness
        /// value.
        /// </summary>
        public List<string> PrimeBThickness_Inch(string sTipRad, string sWidth)
        {
            // The inch thickness is fixed at 0.197, and sTipRad and sWidth are not read.
            List<string> lInscribedDia = new List<string>() { "0.197" };

            return lInscribedDia;
        }

        //Metric
        public List<string> PrimeBTipRad_MM() {
            // The single metric radius is 0.80, and the later steps do not read it.
            return new List<string>() { "0.80" };
        }

        /// <summary>
        /// Returns the fixed metric diameter for any radius.
        /// </summary>
        public List<string> PrimeBInscDia_MM(string sTipRad) {
            // The value is fixed at 11.00, the same diameter PrimeA returns for its metric radii.
            List<string> lInscribedDia = new List<string>() { "11.00" };
            return lInscribedDia;
        }

        /// <summary>
        /// Returns the fixed metric thickness for any arguments.
        /// </summary>
        public List<string> PrimeBThickness_MM(string sTipRad, string sWidth)
        {
            // The metric thickness is fixed at 5.00, and neither argument is read.
            List<string> lInscribedDia = new List<string>() { "5.00" };

            return lInscribedDia;
        }
        #endregion

        #endregion
    }
}
