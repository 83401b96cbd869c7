/*
 * Generates the text of two stored procedures, UpdateTools and DeleteTool, and installs them on
 * the server through the class's _connection. Each builder method appends a complete CREATE OR
 * ALTER script to its own StringBuilder and hands it to ExecuteSqlCommand. That method opens the
 * connection only if it is not already open, runs the text as one batch and closes only what it
 * opened. It turns any exception into a message box and an NLog entry. UpdateTools writes one
 * tool's values into Tools, MillTools, LatheTools and ProbeTools by ToolID, DeleteTool removes
 * that tool's rows from the same four tables, and the isSilent overload lets a caller skip running
 * a script.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using NLog;
using NLog.Layouts;
using SqlCommand = System.Data.SqlClient.SqlCommand;

namespace ToolManager.Database
{
    public partial class SQLServerConnection
    {
        static bool AlreadyUpdated = false;
        /// <summary>
        /// Logger that NLog names after this class. It is static, so one logger serves every
        /// SQLServerConnection instance, and ExecuteSqlCommand writes its error entries through it.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        #region=== Database Schema Upgrade to application code
        /// <summary>
        /// Builds and runs a CREATE OR ALTER script for the UpdateTools procedure. Because CREATE
        /// OR ALTER replaces any existing definition, this can run on every schema upgrade without
        /// first checking whether the procedure exists. CREATE OR ALTER needs SQL Server 2016 SP1
        /// or later.
        /// </summary>
        private void UpdateTools_Procedure()
        {
            // CREATE PROCEDURE has to be the first statement in its batch. This builder therefore
            // holds only the procedure text and is sent as a single command. Do not add other
            // statements before it.
            StringBuilder cmd = new StringBuilder();
            // No parameter has a default value, so every call must supply all of them, even for a
            // tool that has only a mill, lathe or probe row. A missing parameter makes the call
            // fail rather than leave a column unchanged.
            cmd.AppendLine( "CREATE OR ALTER PROCEDURE [dbo].[UpdateTools]  " );
            // The parameter list is wrapped in parentheses, which T-SQL accepts around procedure
            // parameters. The matching closing parenthesis comes just before AS.
            cmd.AppendLine( " (                                             " );
            // ToolID is the only key. Every UPDATE below filters on it and no SET clause assigns
            // it, so this procedure cannot change a tool's ID. An ID with no matching row in any
            // of the four tables makes the whole call change nothing.
            cmd.AppendLine( "    @ToolID [int],                             " );
            // A value longer than the declared varchar length is cut to fit when bound to the
            // parameter, with no error. For example, a 300-character name is stored as its first
            // 256 characters.
            cmd.AppendLine( "    @Name [varchar](256),                      " );
            // ToolClassID, MaterialID and ToolGroup are written to Tools as plain ints. The
            // procedure does no lookup of its own, so whether an ID must exist elsewhere depends
            // only on constraints defined on the Tools table.
            cmd.AppendLine( "    @ToolClassID [int],                        " );
            cmd.AppendLine( "    @MaterialID [int],                         " );
            cmd.AppendLine( "    @ToolGroup [int],                          " );
            // LengthOffset is an int. A value bound as a double is converted to int, and that
            // conversion drops the fraction, so 3.7 would be stored as 3.
            cmd.AppendLine( "    @LengthOffset [int],                       " );
            // GibbsToolID and the UseGibbsToolID flag after it are stored side by side. The
            // procedure writes both as given and never derives one from the other, so a caller
            // that clears the flag must still pass some ID value.
            cmd.AppendLine( "    @GibbsToolID [int],                        " );
            cmd.AppendLine( "    @UseGibbsToolID [bit],                     " );
            // ToolGroupPosition, SubPosition and the UseSubPosition flag are three separate
            // columns. The flag is stored, but the procedure does not use it to decide whether
            // SubPosition is written.
            cmd.AppendLine( "    @ToolGroupPosition [int],                  " );
            // T-SQL float with no precision is float(53), an 8-byte value like a .NET double, so a
            // double passed here keeps its precision. The same holds for every float parameter
            // below.
            cmd.AppendLine( "    @SubPosition [float],                      " );
            // A bit parameter takes a .NET bool as 0 or 1. A number converted to bit becomes 1 for
            // any nonzero value, so 2 or -1 would be stored as 1.
            cmd.AppendLine( "    @UseSubPosition [bit],                     " );
            // ToolHolderTypeID is the Tools column. The mill, lathe and probe groups further on
            // each have their own holder type IDs, and all of them are written independently.
            cmd.AppendLine( "    @ToolHolderTypeID [int],                   " );
            cmd.AppendLine( "    @Comment [varchar](256),                   " );
            // PresetX, PresetY and PresetZ go to three separate columns. The UsePresetAsFull flag
            // is stored beside them and is not applied to their values by the procedure.
            cmd.AppendLine( "    @PresetX [float],                          " );
            cmd.AppendLine( "    @PresetY [float],                          " );
            cmd.AppendLine( "    @PresetZ [float],                          " );
            cmd.AppendLine( "    @UsePresetAsFull [bit],                    " );
            // TCShiftX, TCShiftY and TCShiftZ are copied into Tools exactly as passed, with no
            // check between them.
            cmd.AppendLine( "    @TCShiftX [float],                         " );
            cmd.AppendLine( "    @TCShiftY [float],                         " );
            cmd.AppendLine( "    @TCShiftZ [float],                         " );
            cmd.AppendLine( "    @ToolUnitID [int],                         " );
            cmd.AppendLine( "    @GibbsHolderID [int],                      " );
            // HasIT is only stored. It does not decide which of the later UPDATEs run, because all
            // four always run.
            cmd.AppendLine( "    @HasIT [bit],                              " );
            cmd.AppendLine( "    @ToolTypeID [int],                         " );
            cmd.AppendLine( "    @StickOutLength [float],                   " );
            cmd.AppendLine( "    @StandardTool [bit],                       " );
            // Notes allows 512 characters, twice the limit of Name and Comment, before the silent
            // cut applies.
            cmd.AppendLine( "    @Notes [varchar](512),                     " );
            // varchar is a non-Unicode type tied to the database code page. A .NET string
            // parameter is sent as nvarchar unless its type is set, and the conversion here can
            // replace characters the code page cannot hold, for example with a question mark.
            cmd.AppendLine( "    @ItemNumber [varchar](20),                 " );
            cmd.AppendLine( "    @Barcode [varchar](20),                    " );
            // SupplierID has no NULL check here. A caller can pass DBNull.Value, and the result
            // then depends only on whether the SupplierID column allows NULL.
            cmd.AppendLine( "    @SupplierID [int],                         " );
            // datetime2(7) keeps ticks of 100 ns, so a .NET DateTime passes through without losing
            // precision.
            cmd.AppendLine( "    @Created [datetime2](7),                   " );
            // Modified also comes from the caller. The procedure does not stamp the current time,
            // so the stored value is whatever the caller sends.
            cmd.AppendLine( "    @Modified [datetime2](7),                  " );
            cmd.AppendLine( "    @Picture [varchar](256),                   " );
            // HolderID is separate from ToolHolderTypeID and GibbsHolderID, and all three are
            // written to Tools independently.
            cmd.AppendLine( "    @HolderID [int],                           " );
            // FormToolFile is the last Tools parameter and matches the final SET item of the Tools
            // UPDATE, which therefore carries no comma.
            cmd.AppendLine( "    @FormToolFile [varchar](256),              " );
            // From here through CenterDrillBellDia, each parameter feeds the MillTools UPDATE
            // under the same name.
            cmd.AppendLine( "    @MillToolShankID [int],                    " );
            // OptionType, SupportsOptions and HasOptions are stored as three independent values.
            // The procedure does not check one against another.
            cmd.AppendLine( "    @OptionType [int],                         " );
            cmd.AppendLine( "    @MillToolSpindleDirectionID [int],         " );
            cmd.AppendLine( "    @MillToolOrientationID [int],              " );
            cmd.AppendLine( "    @MillToolHolderTypeID [int],               " );
            cmd.AppendLine( "    @MillToolFrontHolderTypeID [int],          " );
            cmd.AppendLine( "    @LeadTip [float],                          " );
            cmd.AppendLine( "    @TopCornerRadius [float],                  " );
            cmd.AppendLine( "    @CornerRadius [float],                     " );
            cmd.AppendLine( "    @Radius [float],                           " );
            cmd.AppendLine( "    @NumberOfFlutes [int],                     " );
            cmd.AppendLine( "    @Length [float],                           " );
            cmd.AppendLine( "    @FluteLength [float],                      " );
            cmd.AppendLine( "    @FluteRadius [float],                      " );
            cmd.AppendLine( "    @SupportsOptions [bit],                    " );
            cmd.AppendLine( "    @HasOptions [bit],                         " );
            cmd.AppendLine( "    @TipRadius [float],                        " );
            cmd.AppendLine( "    @DraftAngle [float],                       " );
            // SyncShankNFluteRadius is stored as a flag only. The procedure does not copy
            // FluteRadius into any other value when the flag is set.
            cmd.AppendLine( "    @SyncShankNFluteRadius [bit],              " );
            // CRCOffset belongs to MillTools. The probe group has its own ProbeCRCOffset and
            // RawCRCOffset, so the three values are stored independently.
            cmd.AppendLine( "    @CRCOffset [int],                          " );
            // Pitch and ThreadsPerInch are both stored exactly as passed. The procedure does not
            // keep them consistent, so passing ThreadsPerInch 20 and Pitch 0 stores 20 and 0.
            cmd.AppendLine( "    @Pitch [float],                            " );
            cmd.AppendLine( "    @ThreadsPerInch [float],                   " );
            cmd.AppendLine( "    @InnerCornerRadius [float],                " );
            cmd.AppendLine( "    @TipToCornerRadius [float],                " );
            cmd.AppendLine( "    @PilotRadius [float],                      " );
            cmd.AppendLine( "    @PilotLength [float],                      " );
            cmd.AppendLine( "    @BodyLength [float],                       " );
            cmd.AppendLine( "    @BodyRadius [float],                       " );
            cmd.AppendLine( "    @CuttingLength [float],                    " );
            cmd.AppendLine( "    @TipAngle [float],                         " );
            cmd.AppendLine( "    @ShoulderRadius [float],                   " );
            cmd.AppendLine( "    @TaperLength [float],                      " );
            cmd.AppendLine( "    @LeadAngle [float],                        " );
            cmd.AppendLine( "    @NoseRadius [float],                       " );
            cmd.AppendLine( "    @HeadRadius [float],                       " );
            cmd.AppendLine( "    @HeadLength [float],                       " );
            cmd.AppendLine( "    @FlatRadius [float],                       " );
            cmd.AppendLine( "    @ConvexRadius [float],                     " );
            cmd.AppendLine( "    @NonCuttingLength [float],                 " );
            cmd.AppendLine( "    @NonCuttingRadius [float],                 " );
            cmd.AppendLine( "    @TaperAngle [float],                       " );
            cmd.AppendLine( "    @ProfileRadius [float],                    " );
            cmd.AppendLine( "    @MillThreadStyle [int],                    " );
            cmd.AppendLine( "    @NumberOfTeeth [int],                      " );
            // DrillSizeCboOption and CenterDrillType are ints. The CenterDrill float parameters
            // after them are stored whatever CenterDrillType holds.
            cmd.AppendLine( "    @DrillSizeCboOption [int],                 " );
            cmd.AppendLine( "    @CenterDrillType [int],                    " );
            cmd.AppendLine( "    @CenterDrillFormRRadH [float],             " );
            cmd.AppendLine( "    @CenterDrillFormRRadV [float],             " );
            cmd.AppendLine( "    @CenterDrillFormRRad [float],              " );
            cmd.AppendLine( "    @CenterDrillADraftAngle [float],           " );
            cmd.AppendLine( "    @CenterDrillBDraftAngle [float],           " );
            cmd.AppendLine( "    @CenterDrillBSecDraftAngle [float],        " );
            // CenterDrillBellDia ends the MillTools group and matches the last SET item of that
            // UPDATE.
            cmd.AppendLine( "    @CenterDrillBellDia [float],                 " );
            // IsDBHolder starts the LatheTools group, which runs through SideAngle.
            cmd.AppendLine( "    @IsDBHolder [bit],                         " );
            cmd.AppendLine( "    @CanBeObtuse [bit],                        " );
            cmd.AppendLine( "    @LatheToolOrientationID [int],             " );
            // The parameter and the column both use the spelling ITNonStandardAttachement. A
            // caller binding parameters by name must use this exact spelling, or the call fails
            // for a missing parameter.
            cmd.AppendLine( "    @ITNonStandardAttachement [bit],           " );
            // Lathe parameters whose column names also exist in MillTools get an L prefix, such as
            // LTipRadius, LLength, LThreadsPerInch and LPitch. Parameter names must be unique
            // within one procedure, and the mill parameters already use the plain names.
            cmd.AppendLine( "    @LTipRadius [float],                       " );
            cmd.AppendLine( "    @InsertAngle [float],                      " );
            cmd.AppendLine( "    @LatheToolSizeID [int],                    " );
            // Size is a float, while LatheToolSizeID just above is an int. Both are stored, and
            // the procedure does not look one up from the other.
            cmd.AppendLine( "    @Size [float],                             " );
            cmd.AppendLine( "    @BackRelief [float],                       " );
            cmd.AppendLine( "    @LatheToolHolderTypeID [int],              " );
            cmd.AppendLine( "    @TipOffset [float],                        " );
            cmd.AppendLine( "    @LLength [float],                          " );
            cmd.AppendLine( "    @UsesNotchRamp [bit],                      " );
            cmd.AppendLine( "    @NotchRamp [float],                        " );
            // CutXPlus is stored as a bit beside BAngle and Thickness, all taken as given.
            cmd.AppendLine( "    @CutXPlus [bit],                           " );
            cmd.AppendLine( "    @BAngle [float],                           " );
            cmd.AppendLine( "    @Thickness [float],                        " );
            cmd.AppendLine( "    @SupportsOther [bit],                      " );
            cmd.AppendLine( "    @FaceUp [bit],                             " );
            cmd.AppendLine( "    @MaxPlungeAngle [float],                   " );
            cmd.AppendLine( "    @RenderedHolderLength [float],             " );
            cmd.AppendLine( "    @SetupAngle [float],                       " );
            cmd.AppendLine( "    @OrientedPlungeAngle [float],              " );
            // Each HolderData parameter maps to its own HolderData column in LatheTools. For
            // example, HolderDataLeadAngle has no connection to the mill LeadAngle parameter.
            cmd.AppendLine( "    @HolderDataMaxPlungeAngle [float],         " );
            cmd.AppendLine( "    @HolderDataAllowToolBlock [bit],           " );
            cmd.AppendLine( "    @HolderDataModifyMaxPlunge [bit],          " );
            cmd.AppendLine( "    @HolderDataFDim [float],                   " );
            cmd.AppendLine( "    @HolderDataShankSize [float],              " );
            cmd.AppendLine( "    @HolderDataGageTipRadius [float],          " );
            cmd.AppendLine( "    @HolderDataLeadAngle [float],              " );
            cmd.AppendLine( "    @LatheToolPrimaryCuttingDirectionID [int], " );
            cmd.AppendLine( "    @LatheToolHolderDimTypeID [int],           " );
            cmd.AppendLine( "    @LatheToolHolderDefinitionID [int],        " );
            cmd.AppendLine( "    @UsesStandardTouchOff [bit],               " );
            cmd.AppendLine( "    @HolderDataUseObtuse [bit],                " );
            cmd.AppendLine( "    @TipWidth [float],                         " );
            cmd.AppendLine( "    @FaceAngle [float],                        " );
            cmd.AppendLine( "    @TipHalfAngle [float],                     " );
            cmd.AppendLine( "    @TipLength [float],                        " );
            // DeflectionCompensation is written even when UseDeflectionCompensation is false,
            // because the flag is only stored and not tested.
            cmd.AppendLine( "    @UseDeflectionCompensation [bit],          " );
            cmd.AppendLine( "    @DeflectionCompensation [float],           " );
            cmd.AppendLine( "    @UseFullRadius [bit],                      " );
            // LThreadsPerInch and LPitch are stored independently, like the mill pair.
            // IsThreadsPerInchStyle is stored beside them and is not used by the procedure to
            // choose between them.
            cmd.AppendLine( "    @LThreadsPerInch [float],                  " );
            cmd.AppendLine( "    @LPitch [float],                           " );
            cmd.AppendLine( "    @IsThreadsPerInchStyle [bit],              " );
            cmd.AppendLine( "    @ThreadStyle [int],                        " );
            cmd.AppendLine( "    @ThreadType [int],                         " );
            cmd.AppendLine( "    @Width [float],                            " );
            cmd.AppendLine( "    @FlatLength [float],                       " );
            cmd.AppendLine( "    @ThreadEdge1 [float],                      " );
            cmd.AppendLine( "    @ThreadEdge2 [float],                      " );
            cmd.AppendLine( "    @ThreadEdge3 [float],                      " );
            cmd.AppendLine( "    @RootRadius [float],                       " );
            cmd.AppendLine( "    @CrestRadius [float],                      " );
            cmd.AppendLine( "    @HalfInsertTipAngle [float],               " );
            cmd.AppendLine( "    @BaseAngle [float],                        " );
            cmd.AppendLine( "    @InscribedCircle [float],                  " );
            cmd.AppendLine( "    @IncludedAngle [float],                    " );
            // SideAngle is the last LatheTools parameter and also the last SET item of that
            // UPDATE.
            cmd.AppendLine( "    @SideAngle [float],                        " );
            // This parameter is declared but no SET clause below uses it, so any value passed in
            // is accepted and not stored.
            cmd.AppendLine( "    @BroachingToolId [float],                  " );
            // ProbeToolShankID starts the ProbeTools group, which runs through ZOffset.
            cmd.AppendLine( "    @ProbeToolShankID [int],                   " );
            cmd.AppendLine( "    @ProbeToolShankTypeID [int],               " );
            // ProbeToolOrientationID and ProbeToolVectorOrientationID are two separate columns,
            // both written on every call.
            cmd.AppendLine( "    @ProbeToolOrientationID [int],             " );
            cmd.AppendLine( "    @ProbeToolVectorOrientationID [int],       " );
            cmd.AppendLine( "    @ProbeToolHolderTypeID [int],              " );
            cmd.AppendLine( "    @ProbeToolFrontHolderTypeID [int],         " );
            // ProbeToolToolHolderTypeID keeps the doubled Tool in both the parameter and the
            // column name, so a caller must match it exactly.
            cmd.AppendLine( "    @ProbeToolToolHolderTypeID [int],          " );
            cmd.AppendLine( "    @ShankRad [float],                         " );
            cmd.AppendLine( "    @ShankLen [float],                         " );
            // Probe parameters use short names such as Len, TipLen and TipRad, which keeps them
            // separate from the mill and lathe Length and TipRadius parameters.
            cmd.AppendLine( "    @Len [float],                              " );
            cmd.AppendLine( "    @TipLen [float],                           " );
            cmd.AppendLine( "    @TipRad [float],                           " );
            cmd.AppendLine( "    @MaxDeflection [float],                    " );
            // ProbeCRCOffset and RawCRCOffset are written to two separate columns. The procedure
            // does not compute one from the other.
            cmd.AppendLine( "    @ProbeCRCOffset [int],                     " );
            cmd.AppendLine( "    @RawCRCOffset [int],                       " );
            // The space in "[varchar] (512)" is accepted by T-SQL and declares the same
            // 512-character varchar as the form without it.
            cmd.AppendLine( "    @ProbeTypeString [varchar] (512),          " );
            cmd.AppendLine( "    @ProbePostTypeString [varchar] (512),      " );
            // EffectiveToolLen and StickOutLen are stored as passed. StickOutLen is a ProbeTools
            // column, separate from StickOutLength in Tools.
            cmd.AppendLine( "    @EffectiveToolLen [float],                 " );
            cmd.AppendLine( "    @StickOutLen [float],                      " );
            // The last parameter takes no trailing comma. Keep this in mind when adding a
            // parameter at the end.
            cmd.AppendLine( "    @ZOffset [float]                           " );
            // AS ends the parameter list. Everything after it is the procedure body that CREATE OR
            // ALTER stores.
            cmd.AppendLine( " ) AS                                          " );
            // This BEGIN pairs with the END that closes the script. The four UPDATEs between them
            // make up the whole body.
            cmd.AppendLine( " BEGIN                                         " );
            // The four UPDATEs run one after another against the same ToolID. A table with no row
            // for that tool matches zero rows and raises no error, so one call can serve mill,
            // lathe and probe tools alike.
            cmd.AppendLine( "    UPDATE Tools                               " );
            cmd.AppendLine( "    SET                                        " );
            // Each SET item reads only a parameter and never another column, so reordering the
            // items within one SET does not change the result.
            cmd.AppendLine( "        Name = @Name,                          " );
            cmd.AppendLine( "        ToolClassID = @ToolClassID,            " );
            cmd.AppendLine( "        MaterialID = @MaterialID,              " );
            cmd.AppendLine( "        ToolGroup = @ToolGroup,                " );
            cmd.AppendLine( "        LengthOffset = @LengthOffset,          " );
            cmd.AppendLine( "        GibbsToolID = @GibbsToolID,            " );
            cmd.AppendLine( "        UseGibbsToolID = @UseGibbsToolID,      " );
            cmd.AppendLine( "        ToolGroupPosition = @ToolGroupPosition," );
            cmd.AppendLine( "        SubPosition = @SubPosition,            " );
            cmd.AppendLine( "        UseSubPosition = @UseSubPosition,      " );
            cmd.AppendLine( "        ToolHolderTypeID = @ToolHolderTypeID,  " );
            cmd.AppendLine( "        Comment = @Comment,                    " );
            cmd.AppendLine( "        PresetX = @PresetX,                    " );
            cmd.AppendLine( "        PresetY = @PresetY,                    " );
            cmd.AppendLine( "        PresetZ = @PresetZ,                    " );
            cmd.AppendLine( "        UsePresetAsFull = @UsePresetAsFull,    " );
            cmd.AppendLine( "        TCShiftX = @TCShiftX,                  " );
            cmd.AppendLine( "        TCShiftY = @TCShiftY,                  " );
            cmd.AppendLine( "        TCShiftZ = @TCShiftZ,                  " );
            cmd.AppendLine( "        ToolUnitID = @ToolUnitID,              " );
            cmd.AppendLine( "        GibbsHolderID = @GibbsHolderID,        " );
            cmd.AppendLine( "        HasIT = @HasIT,                        " );
            cmd.AppendLine( "        ToolTypeID = @ToolTypeID,              " );
            cmd.AppendLine( "        StickOutLength = @StickOutLength,      " );
            cmd.AppendLine( "        StandardTool = @StandardTool,          " );
            cmd.AppendLine( "        Notes = @Notes,                        " );
            cmd.AppendLine( "        ItemNumber = @ItemNumber,              " );
            cmd.AppendLine( "        Barcode = @Barcode,                    " );
            cmd.AppendLine( "        SupplierID = @SupplierID,              " );
            // Created is overwritten from the parameter, so callers must pass the stored creation
            // time back in to keep it.
            cmd.AppendLine( "        Created = @Created,                    " );
            cmd.AppendLine( "        Modified = @Modified,                  " );
            cmd.AppendLine( "        Picture = @Picture,                    " );
            cmd.AppendLine( "        HolderID = @HolderID,                  " );
            cmd.AppendLine( "        FormToolFile = @FormToolFile           " );
            // The Tools row is matched by ToolID alone. If no row has that ID, this UPDATE changes
            // nothing and the next UPDATE still runs.
            cmd.AppendLine( "    WHERE ToolID = @ToolID                     " );
            // The statements have no semicolons between them. That is valid T-SQL here, but a new
            // statement beginning with WITH would need one before it.
            cmd.AppendLine( "    UPDATE MillTools                                             " );
            // MillTools is updated second. No UPDATE reads a value written by another, so the
            // order of the four does not change the stored values.
            cmd.AppendLine( "    SET                                                          " );
            cmd.AppendLine( "        MillToolShankID = @MillToolShankID,                      " );
            cmd.AppendLine( "        OptionType = @OptionType,                                " );
            cmd.AppendLine( "        MillToolSpindleDirectionID = @MillToolSpindleDirectionID," );
            cmd.AppendLine( "        MillToolOrientationID = @MillToolOrientationID,          " );
            cmd.AppendLine( "        MillToolHolderTypeID = @MillToolHolderTypeID,            " );
            cmd.AppendLine( "        MillToolFrontHolderTypeID = @MillToolFrontHolderTypeID,  " );
            cmd.AppendLine( "        LeadTip = @LeadTip,                                      " );
            cmd.AppendLine( "        TopCornerRadius = @TopCornerRadius,                      " );
            cmd.AppendLine( "        CornerRadius = @CornerRadius,                            " );
            cmd.AppendLine( "        Radius = @Radius,                                        " );
            cmd.AppendLine( "        NumberOfFlutes = @NumberOfFlutes,                        " );
            cmd.AppendLine( "        Length = @Length,                                        " );
            cmd.AppendLine( "        FluteLength = @FluteLength,                              " );
            cmd.AppendLine( "        FluteRadius = @FluteRadius,                              " );
            cmd.AppendLine( "        SupportsOptions = @SupportsOptions,                      " );
            cmd.AppendLine( "        HasOptions = @HasOptions,                                " );
            cmd.AppendLine( "        TipRadius = @TipRadius,                                  " );
            cmd.AppendLine( "        DraftAngle = @DraftAngle,                                " );
            cmd.AppendLine( "        SyncShankNFluteRadius = @SyncShankNFluteRadius,          " );
            cmd.AppendLine( "        CRCOffset = @CRCOffset,                                  " );
            cmd.AppendLine( "        Pitch = @Pitch,                                          " );
            cmd.AppendLine( "        ThreadsPerInch = @ThreadsPerInch,                        " );
            cmd.AppendLine( "        InnerCornerRadius = @InnerCornerRadius,                  " );
            cmd.AppendLine( "        TipToCornerRadius = @TipToCornerRadius,                  " );
            cmd.AppendLine( "        PilotRadius = @PilotRadius,                              " );
            cmd.AppendLine( "        PilotLength = @PilotLength,                              " );
            cmd.AppendLine( "        BodyLength = @BodyLength,                                " );
            cmd.AppendLine( "        BodyRadius = @BodyRadius,                                " );
            cmd.AppendLine( "        CuttingLength = @CuttingLength,                          " );
            cmd.AppendLine( "        TipAngle = @TipAngle,                                    " );
            cmd.AppendLine( "        ShoulderRadius = @ShoulderRadius,                        " );
            cmd.AppendLine( "        TaperLength = @TaperLength,                              " );
            cmd.AppendLine( "        LeadAngle = @LeadAngle,                                  " );
            cmd.AppendLine( "        NoseRadius = @NoseRadius,                                " );
            cmd.AppendLine( "        HeadRadius = @HeadRadius,                                " );
            cmd.AppendLine( "        HeadLength = @HeadLength,                                " );
            cmd.AppendLine( "        FlatRadius = @FlatRadius,                                " );
            cmd.AppendLine( "        ConvexRadius = @ConvexRadius,                            " );
            cmd.AppendLine( "        NonCuttingLength = @NonCuttingLength,                    " );
            cmd.AppendLine( "        NonCuttingRadius = @NonCuttingRadius,                    " );
            cmd.AppendLine( "        TaperAngle = @TaperAngle,                                " );
            cmd.AppendLine( "        ProfileRadius = @ProfileRadius,                          " );
            cmd.AppendLine( "        MillThreadStyle = @MillThreadStyle,                      " );
            cmd.AppendLine( "        NumberOfTeeth = @NumberOfTeeth,                          " );
            cmd.AppendLine( "        DrillSizeCboOption = @DrillSizeCboOption,                 " );
            cmd.AppendLine( "        CenterDrillType = @CenterDrillType,                       " );
            cmd.AppendLine( "        CenterDrillFormRRadH = @CenterDrillFormRRadH,             " );
            cmd.AppendLine( "        CenterDrillFormRRadV = @CenterDrillFormRRadV,             " );
            cmd.AppendLine( "        CenterDrillFormRRad = @CenterDrillFormRRad,               " );
            cmd.AppendLine( "        CenterDrillADraftAngle = @CenterDrillADraftAngle,         " );
            cmd.AppendLine( "        CenterDrillBDraftAngle = @CenterDrillBDraftAngle,         " );
            cmd.AppendLine( "        CenterDrillBSecDraftAngle = @CenterDrillBSecDraftAngle,   " );
            // CenterDrillBellDia is the last SET item here. A column added after it needs a comma
            // added to this item.
            cmd.AppendLine( "        CenterDrillBellDia = @CenterDrillBellDia                 " );
            // Same ToolID filter as Tools. A tool without a MillTools row gets no MillTools
            // change.
            cmd.AppendLine( "    WHERE ToolID = @ToolID                                       " );
            // Here TipRadius, Length, ThreadsPerInch and Pitch are LatheTools columns, filled from
            // the L-prefixed parameters and not from the mill ones.
            cmd.AppendLine( "    UPDATE LatheTools                                                            " );
            cmd.AppendLine( "    SET                                                                          " );
            cmd.AppendLine( "        IsDBHolder = @IsDBHolder,                                                " );
            cmd.AppendLine( "        CanBeObtuse = @CanBeObtuse,                                              " );
            cmd.AppendLine( "        LatheToolOrientationID = @LatheToolOrientationID,                        " );
            cmd.AppendLine( "        ITNonStandardAttachement = @ITNonStandardAttachement,                    " );
            // TipRadius here takes @LTipRadius. Using @TipRadius instead would write the mill tip
            // radius into the lathe row.
            cmd.AppendLine( "        TipRadius = @LTipRadius,                                                 " );
            cmd.AppendLine( "        InsertAngle = @InsertAngle,                                              " );
            cmd.AppendLine( "        LatheToolSizeID = @LatheToolSizeID,                                      " );
            cmd.AppendLine( "        Size = @Size,                                                            " );
            cmd.AppendLine( "        BackRelief = @BackRelief,                                                " );
            cmd.AppendLine( "        LatheToolHolderTypeID = @LatheToolHolderTypeID,                          " );
            cmd.AppendLine( "        TipOffset = @TipOffset,                                                  " );
            // Length takes @LLength for the same reason, keeping the mill Length value out of
            // LatheTools.
            cmd.AppendLine( "        Length = @LLength,                                                       " );
            cmd.AppendLine( "        UsesNotchRamp = @UsesNotchRamp,                                          " );
            cmd.AppendLine( "        NotchRamp = @NotchRamp,                                                  " );
            cmd.AppendLine( "        CutXPlus = @CutXPlus,                                                    " );
            cmd.AppendLine( "        BAngle = @BAngle,                                                        " );
            cmd.AppendLine( "        Thickness = @Thickness,                                                  " );
            cmd.AppendLine( "        SupportsOther = @SupportsOther,                                          " );
            cmd.AppendLine( "        FaceUp = @FaceUp,                                                        " );
            cmd.AppendLine( "        MaxPlungeAngle = @MaxPlungeAngle,                                        " );
            cmd.AppendLine( "        RenderedHolderLength = @RenderedHolderLength,                            " );
            cmd.AppendLine( "        SetupAngle = @SetupAngle,                                                " );
            cmd.AppendLine( "        OrientedPlungeAngle = @OrientedPlungeAngle,                              " );
            cmd.AppendLine( "        HolderDataMaxPlungeAngle = @HolderDataMaxPlungeAngle,                    " );
            cmd.AppendLine( "        HolderDataAllowToolBlock = @HolderDataAllowToolBlock,                    " );
            cmd.AppendLine( "        HolderDataModifyMaxPlunge = @HolderDataModifyMaxPlunge,                  " );
            cmd.AppendLine( "        HolderDataFDim = @HolderDataFDim,                                        " );
            cmd.AppendLine( "        HolderDataShankSize = @HolderDataShankSize,                              " );
            cmd.AppendLine( "        HolderDataGageTipRadius = @HolderDataGageTipRadius,                      " );
            cmd.AppendLine( "        HolderDataLeadAngle = @HolderDataLeadAngle,                              " );
            cmd.AppendLine( "        LatheToolPrimaryCuttingDirectionID = @LatheToolPrimaryCuttingDirectionID," );
            cmd.AppendLine( "        LatheToolHolderDimTypeID = @LatheToolHolderDimTypeID,                    " );
            cmd.AppendLine( "        LatheToolHolderDefinitionID = @LatheToolHolderDefinitionID,              " );
            cmd.AppendLine( "        UsesStandardTouchOff = @UsesStandardTouchOff,                            " );
            cmd.AppendLine( "        HolderDataUseObtuse = @HolderDataUseObtuse,                              " );
            cmd.AppendLine( "        TipWidth = @TipWidth,                                                    " );
            cmd.AppendLine( "        FaceAngle = @FaceAngle,                                                  " );
            cmd.AppendLine( "        TipHalfAngle = @TipHalfAngle,                                            " );
            cmd.AppendLine( "        TipLength = @TipLength,                                                  " );
            cmd.AppendLine( "        UseDeflectionCompensation = @UseDeflectionCompensation,                  " );
            cmd.AppendLine( "        DeflectionCompensation = @DeflectionCompensation,                        " );
            cmd.AppendLine( "        UseFullRadius = @UseFullRadius,                                          " );
            // ThreadsPerInch and Pitch in LatheTools also take the L-prefixed values, not the mill
            // pair.
            cmd.AppendLine( "        ThreadsPerInch = @LThreadsPerInch,                                       " );
            cmd.AppendLine( "        Pitch = @LPitch,                                                         " );
            cmd.AppendLine( "        IsThreadsPerInchStyle = @IsThreadsPerInchStyle,                          " );
            cmd.AppendLine( "        ThreadStyle = @ThreadStyle,                                              " );
            cmd.AppendLine( "        ThreadType = @ThreadType,                                                " );
            cmd.AppendLine( "        Width = @Width,                                                          " );
            cmd.AppendLine( "        FlatLength = @FlatLength,                                                " );
            cmd.AppendLine( "        ThreadEdge1 = @ThreadEdge1,                                              " );
            cmd.AppendLine( "        ThreadEdge2 = @ThreadEdge2,                                              " );
            cmd.AppendLine( "        ThreadEdge3 = @ThreadEdge3,                                              " );
            cmd.AppendLine( "        RootRadius = @RootRadius,                                                " );
            cmd.AppendLine( "        CrestRadius = @CrestRadius,                                              " );
            cmd.AppendLine( "        HalfInsertTipAngle = @HalfInsertTipAngle,                                " );
            cmd.AppendLine( "        BaseAngle = @BaseAngle,                                                  " );
            cmd.AppendLine( "        InscribedCircle = @InscribedCircle,                                      " );
            cmd.AppendLine( "        IncludedAngle = @IncludedAngle,                                          " );
            cmd.AppendLine( "        SideAngle = @SideAngle                                                   " );
            // Same ToolID filter, so a tool with no LatheTools row is left untouched here.
            cmd.AppendLine( "    WHERE ToolID = @ToolID                                                       " );
            // ProbeTools is updated only where a probe row for the tool already exists. This
            // procedure never inserts one.
            cmd.AppendLine( "    UPDATE ProbeTools                                                 " );
            cmd.AppendLine( "    SET                                                               " );
            cmd.AppendLine( "        ProbeToolShankID = @ProbeToolShankID,                         " );
            cmd.AppendLine( "        ProbeToolShankTypeID = @ProbeToolShankTypeID,                 " );
            cmd.AppendLine( "        ProbeToolOrientationID = @ProbeToolOrientationID,             " );
            cmd.AppendLine( "        ProbeToolVectorOrientationID = @ProbeToolVectorOrientationID, " );
            cmd.AppendLine( "        ProbeToolHolderTypeID = @ProbeToolHolderTypeID,               " );
            cmd.AppendLine( "        ProbeToolFrontHolderTypeID = @ProbeToolFrontHolderTypeID,     " );
            cmd.AppendLine( "        ProbeToolToolHolderTypeID = @ProbeToolToolHolderTypeID,       " );
            cmd.AppendLine( "        ShankRad = @ShankRad,                                         " );
            cmd.AppendLine( "        ShankLen = @ShankLen,                                         " );
            // Len, TipLen and TipRad are ProbeTools columns with the same short names as their
            // parameters.
            cmd.AppendLine( "        Len = @Len,                                                   " );
            cmd.AppendLine( "        TipLen = @TipLen,                                             " );
            cmd.AppendLine( "        TipRad = @TipRad,                                             " );
            cmd.AppendLine( "        MaxDeflection = @MaxDeflection,                               " );
            cmd.AppendLine( "        ProbeCRCOffset = @ProbeCRCOffset,                             " );
            cmd.AppendLine( "        RawCRCOffset = @RawCRCOffset,                                 " );
            cmd.AppendLine( "        ProbeTypeString = @ProbeTypeString,                           " );
            cmd.AppendLine( "        ProbePostTypeString = @ProbePostTypeString,                   " );
            cmd.AppendLine( "        EffectiveToolLen = @EffectiveToolLen,                         " );
            cmd.AppendLine( "        StickOutLen = @StickOutLen,                                   " );
            // ZOffset is both the last SET item and the last parameter, so neither takes a
            // trailing comma.
            cmd.AppendLine( "        ZOffset = @ZOffset                                            " );
            cmd.AppendLine( "    WHERE ToolID = @ToolID                                            " );
            // END closes the body. The script must stop here, because any statement after it in
            // the same batch would become part of the procedure.
            cmd.AppendLine( "END                                                                   ");



            // Any failure, for example the server being too old for CREATE OR ALTER, is caught and
            // reported inside ExecuteSqlCommand. It is not passed back to this method.
            ExecuteSqlCommand( cmd );
        }

        /// <summary>
        /// Builds and runs a CREATE OR ALTER script for the DeleteTool procedure, which removes one
        /// tool by ID.
        /// </summary>
        private void DeleteTool_Procedure()
        {
            // A new builder for this script, so DeleteTool's text is never mixed with the
            // UpdateTools text.
            StringBuilder cmd = new StringBuilder();
            // As with UpdateTools, CREATE OR ALTER replaces any earlier DeleteTool definition, so
            // running the script again only redefines the procedure.
            cmd.AppendLine( "CREATE OR ALTER PROCEDURE [dbo].[DeleteTool]   " );
            cmd.AppendLine( " (                                             " );
            // The single ToolID parameter has no default, so calling DeleteTool without it fails.
            cmd.AppendLine( "    @ToolID [int]                              " );
            cmd.AppendLine( " ) AS                                          " );
            cmd.AppendLine( " BEGIN                                         " );
            // Rows in MillTools, LatheTools and ProbeTools are deleted before the Tools row. Any
            // reference from those rows to Tools is then gone before the parent row is removed.
            // Keep Tools last.
            cmd.AppendLine( "    DELETE MillTools                           " );
            // Each DELETE filters by the same ToolID. A table with no row for that tool loses
            // nothing, so one call covers mill, lathe and probe tools.
            cmd.AppendLine( "    WHERE ToolID = @ToolID                     " );
            cmd.AppendLine( "    DELETE LatheTools                          " );
            cmd.AppendLine( "    WHERE ToolID = @ToolID                     " );
            cmd.AppendLine( "    DELETE ProbeTools                          " );
            cmd.AppendLine( "    WHERE ToolID = @ToolID                     " );
            // An ID that does not exist deletes nothing and raises no error.
            cmd.AppendLine( "    DELETE Tools                               " );
            cmd.AppendLine( "    WHERE ToolID = @ToolID                     " );
            // The statements are not wrapped in a transaction, so a failure partway leaves the
            // earlier deletes applied.
            cmd.AppendLine( "END                                                                   ");

            // The @ToolID here is a procedure parameter declared inside the CREATE text, not a
            // batch variable. No SqlParameter is passed, so the params array arrives empty.
            ExecuteSqlCommand( cmd );
        }

        /// <summary>
        /// Runs a procedure on the SQL
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="parameters">The values of the batch's @ variables.</param>
        private void ExecuteSqlCommand( StringBuilder cmd, params SqlParameter[] parameters )
        {
            // Runs one SQL batch on the shared connection and reports any error itself. Callers
            // get no exception and no result, so they cannot tell whether the batch succeeded.
            try
            {
                // Records whether this call opened the connection, so the close at the end applies
                // only to a connection opened here.
                bool openedConnetion = false;
                // A connection the caller already opened is reused and left open. Only a
                // connection opened here is closed again afterwards.
                if (_connection.State != ConnectionState.Open)
                {
                    _connection.Open();
                    openedConnetion = true;
                }
                // The using block disposes the command when control leaves it, including when
                // ExecuteNonQuery throws.
                using (SqlCommand myCommand =
                    new SqlCommand(cmd.ToString(), _connection))
                {
                    // When a caller passes no parameters, the params array is empty, not null, so
                    // AddRange adds nothing for the procedure-creation scripts.
                    myCommand.Parameters.AddRange(parameters);
                    // ExecuteNonQuery is used because these batches return no rows. The command
                    // uses the default timeout of 30 seconds.
                    myCommand.ExecuteNonQuery();
                }

                // Close is reached only when the command succeeds, because an exception jumps
                // straight to the catch block.
                if (openedConnetion) _connection.Close();
            }
            catch (Exception e)
            {
                // The SQL text is captured once so that the message box and the log show the same
                // command.
                string str = cmd.ToString();
                // With a debugger attached, the message box also shows the full SQL text.
                // Otherwise only the exception message is shown.
                if (Debugger.IsAttached)
                    MessageBox.Show( "Error: " + e.Message + 
                            " \n SQL Command: " + str );
                else MessageBox.Show(e.Message);
                    

                // The log entry records the whole exception, including its stack trace, together
                // with the SQL text, whether or not a debugger is attached.
                _logger.Error(
                    $"An error occurred while executing SQL: {e} \n SQL Command: {str}");
            }
        }

        /// <summary>
        /// When isSilent is true, the command is not run at all. When it is false, the command runs
        /// and any error is shown and logged as above.
        /// </summary>
        private void ExecuteSqlCommand( StringBuilder cmd, bool isSilent )
        {
            // Only the false case calls the main overload, which runs the batch with no
            // parameters. A true value returns at once, with nothing shown or logged.
            if (!isSilent)
                ExecuteSqlCommand( cmd );
        }
        #endregion
    }
}
