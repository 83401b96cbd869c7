/*
 * Builds the text of a SQL Server stored procedure named GetTools and passes it to
 * ExecuteSqlCommand, a member of the same partial class. The procedure reads the Tools table and
 * widens each row with columns from the mill, lathe, probe and broaching tables through left outer
 * joins. A tool with no row in one of those tables still comes back, with NULLs in that table's
 * columns. A StringBuilder collects the statement one line at a time, and nothing is sent to the
 * server until the whole text is complete.
 */
using System.Text;


namespace ToolManager.Database
{
    public partial class SQLServerConnection
    {
        #region ___________________________________________________________________________________ PROCEDURES : GET

        /// <summary>
        /// Takes no input and returns nothing; its only effect is the single ExecuteSqlCommand call
        /// at the end. Because the statement is CREATE OR ALTER, running this method again replaces
        /// the body of an existing procedure instead of failing because the name is already taken,
        /// so repeated calls are allowed. Any change to the column list below reaches the server
        /// only when this method runs again.
        /// </summary>
        private void GetTools_Procedure()
        {
            // Each AppendLine adds a line ending after its text, so the padded fragments stay
            // separate SQL tokens once joined into one string. The spaces inside the quotes only
            // line up the source and are ignored by SQL Server.
            var sb = new StringBuilder();
            // SQL Server requires CREATE OR ALTER PROCEDURE to be the first statement in its
            // batch, so nothing may be appended before this line. The procedure body runs from AS
            // to the end of the text, so any statement appended after the joins would become part
            // of the procedure rather than a separate command.
            sb.AppendLine("CREATE OR ALTER PROCEDURE [DBO].[GetTools] ");
            // The procedure declares no parameters and the query has no WHERE clause, so each call
            // returns the whole tool table. With no ORDER BY, the row order is whatever the server
            // produces.
            sb.AppendLine("  AS                                      ");
            sb.AppendLine("  SELECT                                  ");
            // Columns are named one by one rather than with an asterisk, so a column added to one
            // of the tables stays out of the result until it is listed here and the procedure is
            // recreated. The groups follow the aliases t, m, l, p and b in that order, and any
            // reader that maps result columns by position depends on that order.
            sb.AppendLine("    t.ToolID,                             ");
            sb.AppendLine("    t.Name,                               ");
            sb.AppendLine("    t.ToolClassID,                        ");
            sb.AppendLine("    t.MaterialID,                         ");
            sb.AppendLine("    t.ToolGroup,                          ");
            sb.AppendLine("    t.LengthOffset,                       ");
            sb.AppendLine("    t.GibbsToolID,                        ");
            sb.AppendLine("    t.UseGibbsToolID,                     ");
            sb.AppendLine("    t.ToolGroupPosition,                  ");
            sb.AppendLine("    t.SubPosition,                        ");
            sb.AppendLine("    t.UseSubPosition,                     ");
            sb.AppendLine("    t.ToolHolderTypeID,                   ");
            sb.AppendLine("    t.Comment,                            ");
            sb.AppendLine("    t.PresetX,                            ");
            sb.AppendLine("    t.PresetY,                            ");
            sb.AppendLine("    t.PresetZ,                            ");
            sb.AppendLine("    t.UsePresetAsFull,                    ");
            sb.AppendLine("    t.TCShiftX,                           ");
            sb.AppendLine("    t.TCShiftY,                           ");
            sb.AppendLine("    t.TCShiftZ,                           ");
            sb.AppendLine("    t.ToolUnitID,                         ");
            sb.AppendLine("    t.GibbsHolderID,                      ");
            sb.AppendLine("    t.HasIT,                              ");
            sb.AppendLine("    t.ToolTypeID,                         ");
            sb.AppendLine("    t.StickOutLength,                     ");
            sb.AppendLine("    t.StandardTool,                       ");
            sb.AppendLine("    t.Notes,                              ");
            sb.AppendLine("    t.ItemNumber,                         ");
            sb.AppendLine("    t.Barcode,                            ");
            sb.AppendLine("    t.SupplierID,                         ");
            sb.AppendLine("    t.Created,                            ");
            sb.AppendLine("    t.Modified,                           ");
            sb.AppendLine("    t.Picture,                            ");
            sb.AppendLine("    t.HolderID,                           ");
            sb.AppendLine("    t.FormToolFile,                       ");
            sb.AppendLine("	m.MillToolShankID,                    ");
            sb.AppendLine("    m.OptionType,                         ");
            sb.AppendLine("    m.MillToolSpindleDirectionID,         ");
            sb.AppendLine("    m.MillToolOrientationID,              ");
            sb.AppendLine("    m.MillToolHolderTypeID,               ");
            sb.AppendLine("    m.MillToolFrontHolderTypeID,          ");
            sb.AppendLine("    m.LeadTip,                            ");
            sb.AppendLine("    m.TopCornerRadius,                    ");
            sb.AppendLine("    m.CornerRadius,                       ");
            sb.AppendLine("    m.Radius,                             ");
            sb.AppendLine("    m.NumberOfFlutes,                     ");
            sb.AppendLine("    m.Length,                             ");
            sb.AppendLine("    m.FluteLength,                        ");
            sb.AppendLine("    m.FluteRadius,                        ");
            sb.AppendLine("    m.SupportsOptions,                    ");
            sb.AppendLine("    m.HasOptions,                         ");
            sb.AppendLine("    m.TipRadius,                          ");
            sb.AppendLine("    m.DraftAngle,                         ");
            sb.AppendLine("    m.SyncShankNFluteRadius,              ");
            sb.AppendLine("    m.CRCOffset,                          ");
            sb.AppendLine("    m.Pitch,                              ");
            sb.AppendLine("    m.ThreadsPerInch,                     ");
            sb.AppendLine("    m.InnerCornerRadius,                  ");
            sb.AppendLine("    m.TipToCornerRadius,                  ");
            sb.AppendLine("    m.PilotRadius,                        ");
            sb.AppendLine("    m.PilotLength,                        ");
            sb.AppendLine("    m.BodyLength,                         ");
            sb.AppendLine("    m.BodyRadius,                         ");
            sb.AppendLine("    m.CuttingLength,                      ");
            sb.AppendLine("    m.TipAngle,                           ");
            sb.AppendLine("    m.ShoulderRadius,                     ");
            sb.AppendLine("    m.TaperLength,                        ");
            sb.AppendLine("    m.LeadAngle,                          ");
            sb.AppendLine("    m.NoseRadius,                         ");
            sb.AppendLine("    m.HeadRadius,                         ");
            sb.AppendLine("    m.HeadLength,                         ");
            sb.AppendLine("    m.FlatRadius,                         ");
            sb.AppendLine("    m.ConvexRadius,                       ");
            sb.AppendLine("    m.NonCuttingLength,                   ");
            sb.AppendLine("    m.NonCuttingRadius,                   ");
            sb.AppendLine("    m.TaperAngle,                         ");
            sb.AppendLine("    m.ProfileRadius,                      ");
            sb.AppendLine("    m.Diameter,                           ");
            sb.AppendLine("    m.MillThreadStyle,                    ");
            sb.AppendLine("    m.NumberOfTeeth,                      ");
            sb.AppendLine("    m.DrillSizeCboOption,                 ");
            sb.AppendLine("    m.CenterDrillType,                    ");
            sb.AppendLine("    m.CenterDrillFormRRadH,               ");
            sb.AppendLine("    m.CenterDrillFormRRadV,               ");
            sb.AppendLine("    m.CenterDrillFormRRad,                ");
            sb.AppendLine("    m.CenterDrillADraftAngle,             ");
            sb.AppendLine("    m.CenterDrillBDraftAngle,             ");
            sb.AppendLine("    m.CenterDrillBSecDraftAngle,          ");
            sb.AppendLine("    m.CenterDrillBellDia,                 ");
            // The lathe-tool columns start here. They come from LatheTools, matched on the tool's
            // own ToolID, so they are NULL for tools without a lathe row.
            sb.AppendLine("    l.IsDBHolder,                         ");
            sb.AppendLine("    l.CanBeObtuse,                        ");
            sb.AppendLine("    l.LatheToolOrientationID,             ");
            sb.AppendLine("    l.ITNonStandardAttachement,           ");
            // Several names appear under more than one alias, such as TipRadius, Length, Pitch and
            // ThreadsPerInch under both m and l. The result set then carries two columns with the
            // same name, and only their position tells them apart.
            sb.AppendLine("    l.TipRadius,                          ");
            sb.AppendLine("    l.InsertAngle,                        ");
            sb.AppendLine("    l.LatheToolSizeID,                    ");
            sb.AppendLine("    l.Size,                               ");
            sb.AppendLine("    l.BackRelief,                         ");
            sb.AppendLine("    l.LatheToolHolderTypeID,              ");
            sb.AppendLine("    l.TipOffset,                          ");
            sb.AppendLine("    l.Length,                             ");
            sb.AppendLine("    l.UsesNotchRamp,                      ");
            sb.AppendLine("    l.NotchRamp,                          ");
            sb.AppendLine("    l.CutXPlus,                           ");
            sb.AppendLine("    l.BAngle,                             ");
            sb.AppendLine("    l.Thickness,                          ");
            sb.AppendLine("    l.SupportsOther,                      ");
            sb.AppendLine("    l.FaceUp,                             ");
            sb.AppendLine("    l.MaxPlungeAngle,                     ");
            sb.AppendLine("    l.RenderedHolderLength,               ");
            sb.AppendLine("    l.SetupAngle,                         ");
            sb.AppendLine("    l.OrientedPlungeAngle,                ");
            sb.AppendLine("    l.HolderDataMaxPlungeAngle,           ");
            sb.AppendLine("    l.HolderDataAllowToolBlock,           ");
            sb.AppendLine("    l.HolderDataModifyMaxPlunge,          ");
            sb.AppendLine("    l.HolderDataFDim,                     ");
            sb.AppendLine("    l.HolderDataShankSize,                ");
            sb.AppendLine("    l.HolderDataGageTipRadius,            ");
            sb.AppendLine("    l.HolderDataLeadAngle,                ");
            sb.AppendLine("    l.LatheToolPrimaryCuttingDirectionID, ");
            sb.AppendLine("    l.LatheToolHolderDimTypeID,           ");
            sb.AppendLine("    l.LatheToolHolderDefinitionID,        ");
            sb.AppendLine("    l.UsesStandardTouchOff,               ");
            sb.AppendLine("    l.HolderDataUseObtuse,                ");
            sb.AppendLine("    l.TipWidth,                           ");
            sb.AppendLine("    l.FaceAngle,                          ");
            sb.AppendLine("    l.TipHalfAngle,                       ");
            sb.AppendLine("    l.TipLength,                          ");
            sb.AppendLine("    l.UseDeflectionCompensation,          ");
            sb.AppendLine("    l.DeflectionCompensation,             ");
            sb.AppendLine("    l.UseFullRadius,                      ");
            sb.AppendLine("    l.ThreadsPerInch,                     ");
            sb.AppendLine("    l.Pitch,                              ");
            sb.AppendLine("    l.IsThreadsPerInchStyle,              ");
            sb.AppendLine("    l.ThreadStyle,                        ");
            sb.AppendLine("    l.ThreadType,                         ");
            sb.AppendLine("    l.Width,                              ");
            sb.AppendLine("    l.FlatLength,                         ");
            sb.AppendLine("    l.ThreadEdge1,                        ");
            sb.AppendLine("    l.ThreadEdge2,                        ");
            sb.AppendLine("    l.ThreadEdge3,                        ");
            sb.AppendLine("    l.RootRadius,                         ");
            sb.AppendLine("    l.CrestRadius,                        ");
            sb.AppendLine("    l.HalfInsertTipAngle,                 ");
            sb.AppendLine("    l.BaseAngle,                          ");
            sb.AppendLine("    l.InscribedCircle,                    ");
            sb.AppendLine("    l.IncludedAngle,                      ");
            sb.AppendLine("    l.SideAngle,                          ");
            // The probe-tool columns start here. They are filled only for tools that have a
            // matching row in ProbeTools and are NULL otherwise.
            sb.AppendLine("    p.ProbeToolShankID,                   ");
            sb.AppendLine("    p.ProbeToolShankTypeID,               ");
            sb.AppendLine("    p.ProbeToolOrientationID,             ");
            sb.AppendLine("    p.ProbeToolVectorOrientationID,       ");
            sb.AppendLine("    p.ProbeToolHolderTypeID,              ");
            sb.AppendLine("    p.ProbeToolFrontHolderTypeID,         ");
            sb.AppendLine("    p.ProbeToolToolHolderTypeID,          ");
            sb.AppendLine("    p.ShankRad,                           ");
            sb.AppendLine("    p.ShankLen,                           ");
            sb.AppendLine("    p.Len,                                ");
            sb.AppendLine("    p.TipLen,                             ");
            sb.AppendLine("    p.TipRad,                             ");
            sb.AppendLine("    p.MaxDeflection,                      ");
            sb.AppendLine("    p.ProbeCRCOffset,                     ");
            sb.AppendLine("    p.RawCRCOffset,                       ");
            sb.AppendLine("    p.ProbeTypeString,                    ");
            sb.AppendLine("    p.ProbePostTypeString,                ");
            sb.AppendLine("    p.EffectiveToolLen,                   ");
            sb.AppendLine("    p.StickOutLen,                        ");
            sb.AppendLine("    p.ZOffset,                            ");
            // b.ToolID repeats the name of t.ToolID at the top of the list, so the result holds
            // two ToolID columns. For a tool with no broaching row, the second one is NULL while
            // the first still carries the value from Tools.
            sb.AppendLine("    b.ToolID,                             ");
            sb.AppendLine("    b.BroachingToolId,                    ");
            sb.AppendLine("    b.IsLinear,                           ");
            sb.AppendLine("    b.SelectedOrientation,                ");
            sb.AppendLine("    b.BroachToolHolderTypeID,                ");
            // Column names in this list must match the table definitions character for character,
            // including spellings such as TotalLenght, CutLenght, SideLenght and
            // SuportsDuplication. A name that does not exist in an existing table makes the CREATE
            // OR ALTER statement fail.
            sb.AppendLine("    b.TotalLenght,                        ");
            sb.AppendLine("    b.CutLenght,                          ");
            sb.AppendLine("    b.ShankDiameter,                      ");
            sb.AppendLine("    b.Height,                             ");
            sb.AppendLine("    b.BroachingWidth,                     ");
            sb.AppendLine("    b.BroachingDiameter,                  ");
            sb.AppendLine("    b.BroachingTipOffset,                 ");
            sb.AppendLine("    b.MaxDiameter,                        ");
            sb.AppendLine("    b.ChamferSize,                        ");
            sb.AppendLine("    b.AcrossFlats,                        ");
            sb.AppendLine("    b.AcrossCorners,                      ");
            sb.AppendLine("    b.SideLenght,                         ");
            sb.AppendLine("    b.IncAngle,                           ");
            sb.AppendLine("    b.TipDist,                            ");
            sb.AppendLine("    b.BroachingSetupAngle,                ");
            sb.AppendLine("    b.SetupAngleDeg,                      ");
            sb.AppendLine("    b.SetupAngleCW,                       ");
            sb.AppendLine("    b.CornerRadiusVal,                    ");
            sb.AppendLine("    b.UseCornerRadius,                    ");
            sb.AppendLine("    b.BroachingSize,                      ");
            sb.AppendLine("    b.SolidRef,                           ");
            sb.AppendLine("    b.SolidTopZ,                          ");
            sb.AppendLine("    b.ToolShapeDefined,                   ");
            sb.AppendLine("    b.ToolShapeValid,                     ");
            sb.AppendLine("    b.SuportsDuplication,                 ");
            sb.AppendLine("    b.DuplicateType,                      ");
            sb.AppendLine("    b.DuplicateCount,                     ");
            sb.AppendLine("    b.DuplicateAngle,                     ");
            sb.AppendLine("    b.DuplicateAngleDeg,                  ");
            sb.AppendLine("    b.DuplicateAngleCW,                   ");
            sb.AppendLine("    b.PostTypeString,                     ");
            // The final column has no trailing comma because FROM follows directly. Adding a
            // column after it means adding a comma here as well.
            sb.AppendLine("    b.TypeString                          ");
            // Tools is the driving table: the left outer joins below never drop a Tools row.
            // However, a tool with more than one matching row in a joined table appears once per
            // match.
            sb.AppendLine("  FROM Tools as t                         ");
            // Each join attaches one table of type-specific data. The columns of any table with no
            // matching row come back NULL for that tool instead of removing it from the result.
            sb.AppendLine("    LEFT OUTER JOIN MillTools      as m on t.ToolID = m.ToolID ");
            sb.AppendLine("    LEFT OUTER JOIN LatheTools     as l on t.ToolID = l.ToolID ");
            sb.AppendLine("    LEFT OUTER JOIN ProbeTools     as p on t.ToolID = p.ToolId ");
            sb.AppendLine("    LEFT OUTER JOIN BroachingTools as b on m.ToolID = b.ToolID ");
            // The statement is sent only here, after every fragment has been appended. If building
            // the text stops partway, whatever procedure already exists on the server stays as it
            // was.
            ExecuteSqlCommand(sb);
        }
        #endregion
    }
}
