/*
 * Renders a tool's dimension drawing to a PNG file and returns the file's path.
 * GenerateToolDimImage asks DrawingConfiguration for a layout file name and a drawing name.
 * DrawingConfiguration picks them from the tool's type ID and, for many types, from a shank type,
 * an options flag, a center drill type or grooving values in the same dictionary.
 * GenerateToolDimImage passes both names and the whole tool dictionary to a ToolDimensionalDrawing
 * control. It paints the control and then each of its child controls into one bitmap, and saves
 * that bitmap under the local application data folder. The class keeps no state between calls:
 * every call builds its own control and its own configuration dictionary.
 */
using ReporterTool.ToolDimDrawingControl;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing;
using System;
using System.IO;
using JalnoVia.PelveTo;
using ToolManager.Tools;

namespace TMiQToolReport
{
    /// <summary>
    /// Has no fields, so calls share only the output folder. Two calls that end up with the same
    /// drawing name and the same ToolID write to the same file.
    /// </summary>
    public static class ReportToolDimensionImage
    {

        /// <summary>
        /// Needs ToolTypeID and ToolID in the dictionary, plus Name when the name fallback is
        /// taken, plus whatever selector keys DrawingConfiguration reads for the tool's type.
        /// Returns the path of the PNG it wrote. Only the ToolName assignment is guarded.
        /// Exceptions from DrawingConfiguration, from the XMLFile assignment, from BuildLayout,
        /// from creating the bitmaps and from saving all reach the caller.
        /// </summary>
        public static string GenerateToolDimImage(Dictionary<string, object> toolDictionary)
        {


            //Generate Image Drawing
            ToolDimensionalDrawing _dimensionDrawingPanel = new ToolDimensionalDrawing();

            // This call sits outside the try below. An InvalidCastException or
            // KeyNotFoundException raised while DrawingConfiguration reads selector keys therefore
            // never becomes the name fallback. It leaves this method before any layout or file
            // work is done.
            Dictionary<string, string> drawingConfig = DrawingConfiguration(toolDictionary);

            // The catch takes any exception, so it covers both a missing "ToolName" key and
            // anything the ToolName setter itself throws. The fallback is not guarded: a missing
            // Name key, or a Name that isn't a string, throws from inside the catch. Example: a
            // face mill whose shank value matches none of the three cases gets only "XmlFile",
            // lands in the catch, and is built from FaceMillCfg.xml under the tool's own name.
            try
            {
                _dimensionDrawingPanel.ToolName = drawingConfig["ToolName"];
            }
            catch (Exception)
            {
                // DrawingConfiguration names no layout for this tool, so the drawing takes the
                // tool's own name ("Name" of the Tools row): no layout matches it, the drawing
                // stays empty, and the image file is named after the tool.
                _dimensionDrawingPanel.ToolName = (string)toolDictionary["Name"];
            }

            // This throws KeyNotFoundException for the types that set no "XmlFile", such as 0, 26,
            // 100, 217 and 500. A type that sets "XmlFile" but has an unmatched shank value gets
            // here with the tool's name from the fallback above.
            _dimensionDrawingPanel.XMLFile = drawingConfig["XmlFile"];

            // Runs only after ToolName and XMLFile are both assigned, so the layout is built with
            // the final pair. The tool dictionary is passed on exactly as this method received it.
            _dimensionDrawingPanel.BuildLayout(toolDictionary);

            // The size is read after BuildLayout, so the bitmap matches the panel as it is once
            // laid out. A width or height of zero makes the Bitmap constructor throw
            // ArgumentException.
            var bmp = new Bitmap(_dimensionDrawingPanel.Width, _dimensionDrawingPanel.Height);             
            // The panel's own painting fills the whole bitmap first. The child images drawn in the
            // loop below land on top of it.
            _dimensionDrawingPanel.DrawToBitmap(bmp, new Rectangle(0, 0, _dimensionDrawingPanel.Width, _dimensionDrawingPanel.Height));
            // Mono's DrawToBitmap paints the panel alone, without its child controls, so each child
            // is drawn into the bitmap at its own place: the picture first, the value boxes over it.
            for (int i = 0; i < _dimensionDrawingPanel.Controls.Count; i++)
            {
                // Children are visited in Controls index order, and each one is painted over
                // whatever is already in the bitmap. Where two children overlap, the one with the
                // higher index is the one that shows.
                System.Windows.Forms.Control child = _dimensionDrawingPanel.Controls[i];
                // A new child bitmap and a new Graphics on the shared bitmap are created and
                // disposed on every pass, so nothing is held from one child to the next. A child
                // with zero width or height makes this constructor throw.
                using (var childBmp = new Bitmap(child.Width, child.Height))
                using (var graphics = Graphics.FromImage(bmp))
                {
                    // The child paints into its own bitmap at the origin and at its own size, so
                    // what it draws does not depend on where it sits on the panel.
                    child.DrawToBitmap(childBmp, new Rectangle(0, 0, child.Width, child.Height));
                    // Location is the child's offset inside the panel, so the image lands where
                    // the child sits. Example: a 200 by 30 child at (120, 40) covers x 120 to 319
                    // and y 40 to 69 of the bitmap. Any part past the bitmap's edge is clipped.
                    graphics.DrawImage(childBmp, child.Location);
                }
            }
            // Store image to a tempfile

            string localAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Images go under <LocalApplicationData>\FendaVo\Temp, for example
            // C:\Users\<user>\AppData\Local\FendaVo\Temp.
            string tempPath = Path.Combine(localAppDataPath, "FendaVo", "Temp");
            // Checked on every call, because the folder may not exist yet the first time an image
            // is saved.
            if (!Directory.Exists(tempPath))
            {
                // CreateDirectory makes FendaVo and Temp together when neither exists yet.
                Directory.CreateDirectory(tempPath);
            }
            // The file name joins the drawing name and the ToolID text with no separator. Example:
            // ToolName "EndMillStraightShank" with ToolID 42 gives EndMillStraightShank42.png. On
            // the fallback path, the tool's own Name takes the place of the drawing name. A
            // missing ToolID key throws KeyNotFoundException and a null value throws
            // NullReferenceException here, after drawing but before anything is written.
            var SavePath = Path.Combine(tempPath, _dimensionDrawingPanel.ToolName + toolDictionary["ToolID"].ToString() + ".png");            
            // Encodes the bitmap as PNG at that path. An earlier image for the same name and ID is
            // overwritten.
            bmp.Save(SavePath, ImageFormat.Png);

            // Nothing in this class deletes the file, so the caller decides what happens to it
            // once the path is returned.
            return SavePath;

        }

        /// <summary>
        /// Maps a tool type ID, plus shank type, options flag, or other selector, to the layout XML
        /// file and the drawing name passed to ToolDimensionalDrawing. The result holds "XmlFile"
        /// and "ToolName" only for mapped combinations. Otherwise it holds just "XmlFile", for
        /// which the caller uses the tool's name, or is empty, which the caller's "XmlFile" indexer
        /// turns into an exception.
        /// </summary>
        private static Dictionary<string, string> DrawingConfiguration(Dictionary<string, object> toolDictionary)
        {

            // A new dictionary is made per call. A tool type with no case, and each type whose
            // case sets nothing, gets it back empty.
            Dictionary<string, string> drawingConfig = new Dictionary<string, string>();

            // The unboxing cast needs a boxed int under ToolTypeID. A boxed long, short or string
            // throws InvalidCastException, and a missing key throws KeyNotFoundException, both
            // before any key is set. There is no default, so IDs without a case return an empty
            // result. C# rejects duplicate case labels, so none of the ToolTypes values cast below
            // equals a literal label such as 13 or 500.
            switch ((int)toolDictionary["ToolTypeID"])
            {

                //None
                case 0:

                    // Type 0 leaves the dictionary empty, just like IDs that have no case at all.
                    break;

                // Endmill
                case (int)ToolTypes.FEMT:
                    {

                        // Set before the shank switch, so the file is kept even when the shank
                        // value matches none of the three cases and "ToolName" stays unset.
                        drawingConfig["XmlFile"] = "RoughAndFinishEMillCfg.xml";

                        // MillShankShankTypeID goes through the same unboxing cast as ToolTypeID,
                        // so it must hold a boxed int. It is read for every end mill before the
                        // options flag is looked at.
                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                // Only this branch checks ContainsKey first, so an end mill with
                                // no MillToolHasOptions key is drawn as EndMillStraightShank.
                                // Every other options test in this method indexes the key
                                // directly. Those tests throw KeyNotFoundException when the key is
                                // absent and InvalidCastException when it isn't a boxed bool.
                                if (toolDictionary.ContainsKey("MillToolHasOptions") && (bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "EndMillStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "EndMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                // Here the options key must exist. True picks the Options name,
                                // false picks the plain one, giving two of the six end mill names.
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "EndMillTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "EndMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "EndMillStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "EndMillStepShank";
                                break;

                        }

                        break;
                    }

                // Ball Mill
                case (int)ToolTypes.BEMT:
                    {

                        // Ball mills have their own file, and their names follow BallMill, then
                        // the shank, then Options when the flag is true. Example: a taper shank
                        // with options gives BallMillTaperShankOptions.
                        drawingConfig["XmlFile"] = "BallMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "BallMillStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "BallMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "BallMillTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "BallMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "BallMillStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "BallMillStepShank";
                                break;

                        }

                        break;
                    }

                // Shell Mill
                case (int)ToolTypes.ShellMT:
                    {

                        // Shell mills share this file and every drawing name with the fly cutter
                        // case further down. The two types therefore make the same choice for the
                        // same shank and options values.
                        drawingConfig["XmlFile"] = "ShellMillAndFlyCutterCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterStepShank";
                                break;

                        }

                        break;

                    }

                // Face Mill
                case (int)ToolTypes.FaceMT:
                    {

                        // Face mills have their own file and six names. An unmatched shank value
                        // leaves only this file set, and the drawing is then built under the
                        // tool's name.
                        drawingConfig["XmlFile"] = "FaceMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "FaceMillStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "FaceMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "FaceMillTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "FaceMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "FaceMillStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "FaceMillStepShank";
                                break;

                        }

                        break;


                    }

                // Key Cutter
                case (int)ToolTypes.KeyCutMT:
                    {

                        // Key cutters follow the same pattern of three shanks times two option
                        // states, giving six names within KeyCutterCfg.xml.
                        drawingConfig["XmlFile"] = "KeyCutterCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "KeyCutterStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "KeyCutterStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "KeyCutterTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "KeyCutterTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "KeyCutterStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "KeyCutterStepShank";
                                break;

                        }

                        break;


                    }

                // Drill
                case (int)ToolTypes.DrillMT:
                    {

                        // Drills never read MillToolHasOptions; the name depends on the shank type
                        // alone. The file and all three names are shared with the spot drill case.
                        drawingConfig["XmlFile"] = "DrillAndSpotDrillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "DrillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "DrillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "DrillStepShank";
                                break;

                        }

                        break;

                    }

                // Center Drill
                case (int)ToolTypes.CenterDrillMT:
                    {

                        // Center drills are the only mill type here chosen by
                        // MillToolCenterDrillType instead of the shank, so MillShankShankTypeID is
                        // not read for them.
                        drawingConfig["XmlFile"] = "CenterDrillCfg.xml";

                        // The stored value must be a boxed int, and it is compared against the A,
                        // B and R constants cast to int. Any other value leaves only the file set.
                        switch ((int)toolDictionary["MillToolCenterDrillType"])
                        {

                            case (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_A:
                                drawingConfig["ToolName"] = "CenterDrillTypeA";
                                break;
                            case (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_B:
                                drawingConfig["ToolName"] = "CenterDrillTypeB";
                                break;
                            case (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_R:
                                drawingConfig["ToolName"] = "CenterDrillTypeR";
                                break;

                        }


                        break;

                    }

                // SpotDrill
                case (int)ToolTypes.SpotDrillMT:
                    {

                        // Spot drills reuse the drill file and the same Drill names. A spot
                        // drill's image file is named like a drill's, and the two differ only by
                        // ToolID.
                        drawingConfig["XmlFile"] = "DrillAndSpotDrillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "DrillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "DrillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "DrillStepShank";
                                break;

                        }

                        break;

                    }

                // Boring Tool
                case (int)ToolTypes.BoreMT:
                    {

                        // Boring tools choose by shank only, like drills, giving three names with
                        // no options branch.
                        drawingConfig["XmlFile"] = "BoringToolCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "BoringToolStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "BoringToolTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "BoringToolStepShank";
                                break;

                        }

                        break;

                    }

                // Tap
                case (int)ToolTypes.TapMT:
                    {

                        // Taps share this file and all three names with the rigid tap case.
                        drawingConfig["XmlFile"] = "TapAndRigidTapCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "TapAndRigidTapStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "TapAndRigidTapTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "TapAndRigidTapStepShank";
                                break;

                        }

                        break;

                    }

                // Countersink
                case (int)ToolTypes.CounterSinkMT:
                    {

                        // Countersinks choose by shank only. The options flag is neither read nor
                        // required for them.
                        drawingConfig["XmlFile"] = "CountersinkCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "CountersinkStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "CountersinkTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "CountersinkStepShank";
                                break;

                        }

                        break;

                    }

                //Reamer
                case (int)ToolTypes.ReamerMT:
                    {

                        // Reamers use both shank and options flag, giving six names in
                        // ReamerCfg.xml.
                        drawingConfig["XmlFile"] = "ReamerCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "ReamerStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "ReamerStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "ReamerTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "ReamerTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "ReamerStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "ReamerStepShank";
                                break;

                        }

                        break;

                    }

                //Roughing Cutter
                case 13:
                    {

                        // Type 13 gets the same file and names as the FEMT case. Its straight
                        // shank branch is the difference: it indexes MillToolHasOptions directly
                        // instead of checking for the key first.
                        drawingConfig["XmlFile"] = "RoughAndFinishEMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "EndMillStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "EndMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "EndMillTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "EndMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "EndMillStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "EndMillStepShank";
                                break;

                        }

                        break;
                    }

                //Shell Mill Fly Cutter
                case (int)ToolTypes.FlyCutMT:
                    {

                        // Fly cutters mirror the shell mill case line for line: same file, same
                        // six names, same keys read.
                        drawingConfig["XmlFile"] = "ShellMillAndFlyCutterCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "ShellMillFlyCutterStepShank";
                                break;

                        }

                        break;

                    }

                //Single Point Thread Mill
                case (int)ToolTypes.ThrdMillHalfProfMT:
                    {

                        // Single point thread mills choose by shank only, giving three names.
                        drawingConfig["XmlFile"] = "SinglePointThreadMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "SinglePointThreadMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "SinglePointThreadMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "SinglePointThreadMillStepShank";
                                break;

                        }

                        break;

                    }

                //Back Boring Tool
                case (int)ToolTypes.BackBoreMT:
                    {

                        // Back boring tools have their own file and choose by shank only.
                        drawingConfig["XmlFile"] = "BackBoringToolCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "BackBoringToolStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "BackBoringToolTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "BackBoringToolStepShank";
                                break;

                        }

                        break;

                    }

                //Rigid Tap
                case (int)ToolTypes.RigidTapMT:
                    {

                        // Rigid taps get exactly what taps get. Their image files are named
                        // TapAndRigidTap followed by the shank and the ToolID.
                        drawingConfig["XmlFile"] = "TapAndRigidTapCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "TapAndRigidTapStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "TapAndRigidTapTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "TapAndRigidTapStepShank";
                                break;

                        }

                        break;

                    }

                //Round Over Mill
                case (int)ToolTypes.RoundOverMT:
                    {

                        // Round over mills choose by shank only. Their names start with RoundOver
                        // while the file is RoundOverMillCfg.xml.
                        drawingConfig["XmlFile"] = "RoundOverMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "RoundOverStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "RoundOverTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "RoundOverStepShank";
                                break;

                        }

                        break;

                    }

                //2D Form
                case (int)ToolTypes._2DFormMT:
                    {

                        // Form tools read no selector: the file and name are fixed, so only
                        // ToolTypeID needs to be present for this case.
                        drawingConfig["XmlFile"] = "Mill2DForm.xml";
                        drawingConfig["ToolName"] = "Mill2DForm";

                        break;

                    }

                //3D Form
                case (int)ToolTypes._3DFormMT:
                    {

                        // Fixed file and name, with no selector read. The mill 3D form keeps a
                        // file separate from the lathe 3D form.
                        drawingConfig["XmlFile"] = "Mill3DForm.xml";
                        drawingConfig["ToolName"] = "Mill3DForm";

                        break;

                    }

                //Full Thread Mill
                case (int)ToolTypes.ThrdMillFullProfMT:
                    {

                        // Full thread mills choose by shank only. They use a file separate from
                        // the single point thread mill.
                        drawingConfig["XmlFile"] = "FullThreadMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "FullThreadMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "FullThreadMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "FullThreadMillStepShank";
                                break;

                        }

                        break;

                    }

                //Lollipop Mill
                case (int)ToolTypes.LolliMT:
                    {

                        // Lollipop mills use shank and options flag, giving six names; the file
                        // name is spelled LolliPopMillCfg.xml.
                        drawingConfig["XmlFile"] = "LolliPopMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "LollipopMillStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "LollipopMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "LollipopMillTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "LollipopMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "LollipopMillStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "LollipopMillStepShank";
                                break;

                        }

                        break;

                    }

                //CvxTip Mill
                case (int)ToolTypes.ConvexTipMT:
                    {

                        // Convex tip mills use shank and options flag, giving six names.
                        drawingConfig["XmlFile"] = "CvxTipMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "CvxTipMillStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "CvxTipMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "CvxTipMillTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "CvxTipMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "CvxTipMillStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "CvxTipMillStepShank";
                                break;

                        }

                        break;

                    }

                //Barrel Mill
                case (int)ToolTypes.BarrelMT:
                    {

                        // Barrel mills use shank and options flag, giving six names.
                        drawingConfig["XmlFile"] = "BarrelMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "BarrelMillStraightShankOptions";
                                else
                                    drawingConfig["ToolName"] = "BarrelMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "BarrelMillTaperShankOptions";
                                else
                                    drawingConfig["ToolName"] = "BarrelMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                if ((bool)toolDictionary["MillToolHasOptions"])
                                    drawingConfig["ToolName"] = "BarrelMillStepShankOptions";
                                else
                                    drawingConfig["ToolName"] = "BarrelMillStepShank";
                                break;

                        }

                        break;

                    }

                //DoveTail Mill
                case (int)ToolTypes.DoveTailMT:
                    {

                        // Dovetail mills choose by shank only.
                        drawingConfig["XmlFile"] = "DoveTailMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "DoveTailMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "DoveTailMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "DoveTailMillStepShank";
                                break;

                        }

                        break;

                    }

                //T-Slot Mill
                case 26:
                    {


                        // Type 26 sets nothing and comes back empty.
                        break;
                    }

                //Tangent Mill
                case (int)ToolTypes.TangentMT:
                    {

                        // Tangent mills choose by shank only.
                        drawingConfig["XmlFile"] = "TangentMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "TangentMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "TangentMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "TangentMillStepShank";
                                break;

                        }

                        break;

                    }

                //Tapered Barrel Mill
                case (int)ToolTypes.TaperedBarrelMT:
                    {

                        // Tapered barrel mills choose by shank only. Their file is separate from
                        // the plain barrel mill's, and they have no options names.
                        drawingConfig["XmlFile"] = "TaperedBarrelMillCfg.xml";

                        switch ((int)toolDictionary["MillShankShankTypeID"])
                        {

                            case (int)ShankType.StraightShank:
                                drawingConfig["ToolName"] = "TaperedBarrelMillStraightShank";
                                break;
                            case (int)ShankType.TaperShank:
                                drawingConfig["ToolName"] = "TaperedBarrelMillTaperShank";
                                break;
                            case (int)ShankType.StepShank:
                                drawingConfig["ToolName"] = "TaperedBarrelMillStepShank";
                                break;

                        }

                        break;

                    }

                //Laser Box
                case 100:
                    {

                        // Type 100 sets nothing and comes back empty.
                        break;
                    }

                //Lathe 80 Deg Diamond
                case (int)ToolTypes._80DiaCLT:
                    {

                        // This and every lathe insert case after it, except grooving, set both
                        // keys with no selector read. Those tools always get a named layout.
                        drawingConfig["XmlFile"] = "Lathe80DegDiamond.xml";
                        drawingConfig["ToolName"] = "Lathe80DegDiamond";

                        break;

                    }

                //Lathe 55 Deg Diamond
                case (int)ToolTypes._55DiaDLT:
                    {

                        // Fixed pair; the 55 degree diamond is kept apart from the 55 parallel
                        // insert further down.
                        drawingConfig["XmlFile"] = "Lathe55DegDiamond.xml";
                        drawingConfig["ToolName"] = "Lathe55DegDiamond";

                        break;

                    }

                //Lathe 35 Deg Diamond
                case (int)ToolTypes._35DiaVLT:
                    {

                        drawingConfig["XmlFile"] = "Lathe35DegDiamond.xml";
                        drawingConfig["ToolName"] = "Lathe35DegDiamond";

                        break;

                    }

                //Lathe Round Insert
                case (int)ToolTypes.RoundRLT:
                    {

                        // Fixed pair for round inserts, with no selector read.
                        drawingConfig["XmlFile"] = "LatheRoundInsert.xml";
                        drawingConfig["ToolName"] = "LatheRoundInsert";

                        break;

                    }

                //Lathe Square Insert
                case (int)ToolTypes.SquareSLT:
                    {

                        drawingConfig["XmlFile"] = "LatheSquareInsert.xml";
                        drawingConfig["ToolName"] = "LatheSquareInsert";

                        break;

                    }

                //Lathe Triangle Insert
                case (int)ToolTypes.TriangleTLT:
                    {

                        drawingConfig["XmlFile"] = "LatheTriangleInsert.xml";
                        drawingConfig["ToolName"] = "LatheTriangleInsert";

                        break;

                    }

                //Lathe Trigon Insert
                case (int)ToolTypes.TrigonWLT:
                    {

                        drawingConfig["XmlFile"] = "LatheTrigonInsert.xml";
                        drawingConfig["ToolName"] = "LatheTrigonInsert";

                        break;

                    }

                //Lathe Pentagon Insert
                case (int)ToolTypes.PentagonPLT:
                    {

                        drawingConfig["XmlFile"] = "LathePentagonInsert.xml";
                        drawingConfig["ToolName"] = "LathePentagonInsert";

                        break;

                    }

                //Lathe 55 Parallel Insert
                case (int)ToolTypes.Parallel55KLT:
                    {

                        drawingConfig["XmlFile"] = "Lathe55ParallelInsert.xml";
                        drawingConfig["ToolName"] = "Lathe55ParallelInsert";

                        break;

                    }

                //Lathe Rectangle Insert
                case (int)ToolTypes.RectangleLLT:
                    {

                        drawingConfig["XmlFile"] = "LatheRectangleInsert.xml";
                        drawingConfig["ToolName"] = "LatheRectangleInsert";

                        break;
                    }

                //Lathe Grooving Insert
                case (int)ToolTypes.GrooveLT:
                    {

                        // Every branch below sets a name, so a grooving insert always gets both
                        // keys unless a conversion or lookup throws first.
                        drawingConfig["XmlFile"] = "LatheGroovingInsert.xml";

                        // Convert.ToInt32 accepts a boxed bool, int or numeric string, so true and
                        // 1 both pick the full round name, and a null value converts to 0. This
                        // test runs first, so a full radius insert ignores the face angle. A
                        // missing key throws KeyNotFoundException.
                        if (Convert.ToInt32(toolDictionary["LatheToolUseFullRadius"]) == 1)
                        {

                            drawingConfig["ToolName"] = "LatheGroovingInsertFullRound";

                        }
                        else if (Convert.ToDouble(toolDictionary["LatheToolFaceAngle"]) > 0)
                        {

                            // Any strictly positive angle picks this name. Example: a face angle
                            // of 7.5 gives LatheGroovingInsertPosFaceAngle.
                            drawingConfig["ToolName"] = "LatheGroovingInsertPosFaceAngle";

                        }
                        else if (Convert.ToDouble(toolDictionary["LatheToolFaceAngle"]) < 0)
                        {

                            // Any strictly negative angle picks this name. Example: -3 gives
                            // LatheGroovingInsertNegFaceAngle.
                            drawingConfig["ToolName"] = "LatheGroovingInsertNegFaceAngle";

                        }
                        else
                        {

                            drawingConfig["ToolName"] = "LatheGroovingInsert";

                        }

                        break;
                    }

                //Lathe Cutoff Insert
                case (int)ToolTypes.CutOffLT:
                    {

                        // Cut-off inserts have one fixed drawing, unlike grooving inserts, whose
                        // name depends on radius and face angle.
                        drawingConfig["XmlFile"] = "LatheCutOffInsert.xml";
                        drawingConfig["ToolName"] = "LatheCutOffInsert";

                        break;
                    }

                //Lathe Threading Insert
                case (int)ToolTypes.ThreadNLT:
                    {

                        // The two threading insert types keep separate files and names; this one
                        // and the LT one below never share a layout.
                        drawingConfig["XmlFile"] = "LatheThreadingInsert.xml";
                        drawingConfig["ToolName"] = "LatheThreadingInsert";

                        break;
                    }

                //Lathe Threading LT Insert
                case (int)ToolTypes.ThreadLLT:
                    {

                        drawingConfig["XmlFile"] = "LatheThreadingLTInsert.xml";
                        drawingConfig["ToolName"] = "LatheThreadingLTInsert";

                        break;
                    }

                //Lathe 35 Profile Insert
                case (int)ToolTypes.ProfileVNLT:
                    {

                        // Fixed pair for the 35 degree profile insert, separate from the 35 degree
                        // diamond.
                        drawingConfig["XmlFile"] = "Lathe35ProfileInsert.xml";
                        drawingConfig["ToolName"] = "Lathe35ProfileInsert";

                        break;
                    }

                //Lathe 2D Form
                case (int)ToolTypes._2DFormLT:
                    {

                        // Lathe form tools have their own files, distinct from the mill form files
                        // above.
                        drawingConfig["XmlFile"] = "Lathe2DForm.xml";
                        drawingConfig["ToolName"] = "Lathe2DForm";

                        break;
                    }

                //Lathe 3D Form
                case (int)ToolTypes._3DFormLT:
                    {

                        drawingConfig["XmlFile"] = "Lathe3DForm.xml";
                        drawingConfig["ToolName"] = "Lathe3DForm";

                        break;
                    }

                //Ball Nose End Mill
                case 217:
                    {


                        // Type 217 sets nothing and comes back empty.
                        break;
                    }

                //Lathe 75 Deg Diamond
                case (int)ToolTypes._75DiaELT:
                    {

                        // Fixed pair for the 75 degree diamond, read without selectors like the
                        // other diamond inserts.
                        drawingConfig["XmlFile"] = "Lathe75DegDiamond.xml";
                        drawingConfig["ToolName"] = "Lathe75DegDiamond";

                        break;

                    }

                //Lathe Prime A
                case (int)ToolTypes.PrimeA:
                    {

                        // Fixed pair for PrimeA.
                        drawingConfig["XmlFile"] = "LathePrimeA.xml";
                        drawingConfig["ToolName"] = "LathePrimeA";

                        break;
                    }

                //Lathe Prime B
                case (int)ToolTypes.PrimeB:
                    {

                        // Fixed pair for PrimeB, separate from PrimeA.
                        drawingConfig["XmlFile"] = "LathePrimeB.xml";
                        drawingConfig["ToolName"] = "LathePrimeB";

                        break;
                    }

                //Manual Measure
                case 500:
                    {

                        // Type 500 sets nothing and comes back empty.
                        break;

                    }

                //Ball Probe
                case (int)ToolTypes.BallPT:
                    {

                        // Probe cases set both keys unconditionally and read nothing beyond
                        // ToolTypeID.
                        drawingConfig["XmlFile"] = "BallProbeCfg.xml";
                        drawingConfig["ToolName"] = "BallProbe";

                        break;

                    }

                //Disk Probe
                case (int)ToolTypes.DiscPT:
                    {

                        drawingConfig["XmlFile"] = "DiskProbeCfg.xml";
                        drawingConfig["ToolName"] = "DiskProbe";

                        break;

                    }

                //Cylinder Probe
                case (int)ToolTypes.CylinderPT:
                    {

                        drawingConfig["XmlFile"] = "CylinderProbeCfg.xml";
                        drawingConfig["ToolName"] = "CylinderProbe";

                        break;

                    }

                //Linear Hex Broach
                case (int)ToolTypes.linHexBrch:
                    {

                        // Broach drawing names end in End while each file ends in Cfg.xml, so the
                        // image file is named, for example, LinearHexBroachEnd followed by the
                        // ToolID.
                        drawingConfig["XmlFile"] = "LinearHexBroachCfg.xml";
                        drawingConfig["ToolName"] = "LinearHexBroachEnd";

                        break;
                    }

                //Linear Key Broach
                case (int)ToolTypes.linKeyBrch:
                    {

                        // Fixed pair for the linear key broach.
                        drawingConfig["XmlFile"] = "LinearKeyBroachCfg.xml";
                        drawingConfig["ToolName"] = "LinearKeyBroachEnd";

                        break;
                    }

                //Linear Chamfer Broach
                case (int)ToolTypes.linChamBrch:
                    {

                        drawingConfig["XmlFile"] = "LinearChamferBroachCfg.xml";
                        drawingConfig["ToolName"] = "LinearChamferBroachEnd";

                        break;
                    }

                //Linear Corner Broach
                case (int)ToolTypes.linCornBrch:
                    {

                        drawingConfig["XmlFile"] = "LinearCornerBroachCfg.xml";
                        drawingConfig["ToolName"] = "LinearCornerBroachEnd";

                        break;
                    }

                //Linear 6 Lobe Broach
                case (int)ToolTypes.linHexalBrch:
                    {

                        // Fixed pair for the linear 6 lobe broach.
                        drawingConfig["XmlFile"] = "Linear6LobeBroachCfg.xml";
                        drawingConfig["ToolName"] = "Linear6LobeBroachEnd";

                        break;
                    }

                //Rotary Screwdriver Bit
                case 730:
                    {


                        // Type 730 sets nothing and comes back empty.
                        break;
                    }

                //Rotary Knockout Driver Bit
                case 731:
                    {


                        // Type 731 sets nothing and comes back empty.
                        break;
                    }

                //Rotary Hex Broach
                case (int)ToolTypes.rotHexBrch:
                    {

                        // Rotary broaches follow the same fixed-pair pattern as the linear ones,
                        // each with its own file.
                        drawingConfig["XmlFile"] = "RotaryHexBroachCfg.xml";
                        drawingConfig["ToolName"] = "RotaryHexBroachEnd";

                        break;
                    }

                //Rotary DHex Broach
                case (int)ToolTypes.rotDblHexBrch:
                    {

                        drawingConfig["XmlFile"] = "RotaryDHexBroachCfg.xml";
                        drawingConfig["ToolName"] = "RotaryDHexBroachEnd";

                        break;
                    }

                //Rotary Rectangle Broach
                case (int)ToolTypes.rotRetBrch:
                    {

                        drawingConfig["XmlFile"] = "RotaryRectangleBroachCfg.xml";
                        drawingConfig["ToolName"] = "RotaryRectangleBroachEnd";

                        break;
                    }

                //Rotary 6-Lobe Broach
                case (int)ToolTypes.rotHexalBrch:
                    {

                        drawingConfig["XmlFile"] = "Rotary6LobeBroachCfg.xml";
                        drawingConfig["ToolName"] = "Rotary6LobeBroachEnd";

                        break;
                    }

                //External Rotary Hex Broach
                case (int)ToolTypes.rotExtHexRotBrch:
                    {

                        // The external rotary hex broach has its own file, separate from the
                        // internal rotary hex broach.
                        drawingConfig["XmlFile"] = "RotaryExternalHexBroachCfg.xml";
                        drawingConfig["ToolName"] = "RotaryExternalHexBroachEnd";

                        break;
                    }

                //Blade Probe
                case 780:
                    {


                        // Type 780 sets nothing and comes back empty.
                        break;
                    }

                //Comb Probe
                case 781:
                    {


                        // Type 781 sets nothing and comes back empty.
                        break;
                    }

            }

            // The result holds both keys, only "XmlFile" when a selector matches no case, or
            // nothing. Being private, it is read only by GenerateToolDimImage, which indexes
            // "ToolName" under a guard and "XmlFile" without one.
            return drawingConfig;

        }

    }
}
