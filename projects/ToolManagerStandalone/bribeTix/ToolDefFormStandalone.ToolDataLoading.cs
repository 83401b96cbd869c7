/*
 * Copies the values of one tool record, held in the form's DataRow field Row, into the form's own
 * properties, one loader per tool family: common fields, mill, lathe and probe. Each column is
 * checked against DBNull, and a null column gets a fixed default (0, -1, -99, false or an empty
 * string); otherwise its value is turned to text and parsed back into an int, double, bool or
 * DateTime. The mill and probe loaders also look up a shank row by ID in the MillToolShanks table
 * of the shared dataset, store it in ShankRow and fill the shank fields from it, or zero them when
 * no row matches. The ImportedTool flag, which must be set before loading, changes how the
 * creation date and the mill main diameter are set. The common, mill and probe loaders end by
 * calling InsertAll, UpdateAll and DeleteAll on the shared connection, while the lathe loader does
 * not.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace bribeTix;

public partial class ToolDefFormStandalone : Form
{
    /// <summary>
    /// Fills the fields shared by every tool type from Row; it needs Row to hold the common tool
    /// columns, and ImportedTool decides whether the creation date is read here or left as it was.
    /// </summary>
    private void LoadAllToolData()
    {
        // ToolID is read without a DBNull check, so this column must hold a value: DBNull turns
        // into empty text, and int.Parse throws FormatException on it.
        this.TMiQToolID = int.Parse(this.Row[("ToolID")].ToString());
        // Text columns fall back to an empty string rather than null, so later string handling on
        // these fields does not meet a null.
        this.ToolName = this.Row[("Name")] != DBNull.Value ? this.Row[("Name")].ToString() : "";
        this.ToolMatlID = this.Row[("MaterialID")] != DBNull.Value ? int.Parse(this.Row[("MaterialID")].ToString()) : 0;
        // ToolGroup is the only common field here whose default is 1 instead of 0 or -1.
        this.ToolGroup = this.Row[("ToolGroup")] != DBNull.Value ? int.Parse(this.Row[("ToolGroup")].ToString()) : 1;
        this.ToolLengthOffsetNum = this.Row[("LengthOffset")] != DBNull.Value ? int.Parse(this.Row[("LengthOffset")].ToString()) : 0;
        // StickOutLength is read twice in this method, here into LengthOutOfHolder and again into
        // ToolStickoutLength, so both properties hold the same number after loading.
        this.LengthOutOfHolder = this.Row[("StickOutLength")] != DBNull.Value ? Double.Parse(this.Row[("StickOutLength")].ToString()) : 0;
        this.GibbsToolID = this.Row[("GibbsToolID")] != DBNull.Value ? int.Parse(this.Row[("GibbsToolID")].ToString()) : 0;
        // bool.Parse accepts only the text True or False (ignoring case and surrounding spaces); a
        // bool column's ToString gives that text, but a column holding 1 or 0 would throw
        // FormatException.
        this.UseGibbsToolID = this.Row[("UseGibbsToolID")] != DBNull.Value ? bool.Parse(this.Row[("UseGibbsToolID")].ToString()) : false;
        this.ToolPosition = this.Row[("ToolGroupPosition")] != DBNull.Value ? int.Parse(this.Row[("ToolGroupPosition")].ToString()) : 0;
        this.ToolSubPosition = this.Row[("SubPosition")] != DBNull.Value ? int.Parse(this.Row[("SubPosition")].ToString()) : 0;
        this.UseToolSubPosition = this.Row[("UseSubPosition")] != DBNull.Value ? bool.Parse(this.Row[("UseSubPosition")].ToString()) : false;
        this.ToolHolderTypeID = this.Row[("ToolHolderTypeID")] != DBNull.Value ? int.Parse(this.Row[("ToolHolderTypeID")].ToString()) : 0;
        this.ToolComment = this.Row[("Comment")] != DBNull.Value ? this.Row[("Comment")].ToString() : "";
        // The preset and shift values go through ToString and Double.Parse, both under the current
        // culture, so a numeric column round-trips; a text column written in another number format
        // would throw.
        this.PresetX = this.Row[("PresetX")] != DBNull.Value ? Double.Parse(this.Row[("PresetX")].ToString()) : 0;
        this.PresetY = this.Row[("PresetY")] != DBNull.Value ? Double.Parse(this.Row[("PresetY")].ToString()) : 0;
        this.PresetZ = this.Row[("PresetZ")] != DBNull.Value ? Double.Parse(this.Row[("PresetZ")].ToString()) : 0;
        this.UsePresetAsFull = this.Row[("UsePresetAsFull")] != DBNull.Value ? bool.Parse(this.Row[("UsePresetAsFull")].ToString()) : false;
        this.TCShiftX = this.Row[("TCShiftX")] != DBNull.Value ? Double.Parse(this.Row[("TCShiftX")].ToString()) : 0;
        this.TCShiftY = this.Row[("TCShiftY")] != DBNull.Value ? Double.Parse(this.Row[("TCShiftY")].ToString()) : 0;
        this.TCShiftZ = this.Row[("TCShiftZ")] != DBNull.Value ? Double.Parse(this.Row[("TCShiftZ")].ToString()) : 0;
        this.ToolUnitsOption = this.Row[("ToolUnitID")] != DBNull.Value ? int.Parse(this.Row[("ToolUnitID")].ToString()) : 0;
        this.GibbsHolderID = this.Row[("GibbsHolderID")] != DBNull.Value ? int.Parse(this.Row[("GibbsHolderID")].ToString()) : 0;
        this.HasIntermediateTooling = this.Row[("HasIT")] != DBNull.Value ? bool.Parse(this.Row[("HasIT")].ToString()) : false;
        // ToolTypeID is set again further down with a default of -1, and that later assignment
        // decides the result: a null column leaves -1, not 0.
        this.ToolTypeID = this.Row[("ToolTypeID")] != DBNull.Value ? int.Parse(this.Row[("ToolTypeID")].ToString()) : 0;
        this.SupplierID = this.Row[("SupplierID")] != DBNull.Value ? int.Parse(this.Row[("SupplierID")].ToString()) : 0;
        this.ToolStickoutLength = this.Row[("StickOutLength")] != DBNull.Value ? Double.Parse(this.Row[("StickOutLength")].ToString()) : 0;
        this.StandardTool = this.Row[("StandardTool")] != DBNull.Value ? bool.Parse(this.Row[("StandardTool")].ToString()) : false;
        this.TMiQNotes = this.Row[("Notes")] != DBNull.Value ? this.Row[("Notes")].ToString() : "";
        this.TMiQItemNumber = this.Row[("ItemNumber")] != DBNull.Value ? this.Row[("ItemNumber")].ToString() : "";
        this.TMiqBarCode = this.Row[("Barcode")] != DBNull.Value ? this.Row[("Barcode")].ToString() : "";
        // Comes after the read of ToolTypeID above, so a null column ends as -1 here; for a
        // non-null column both reads give the same number.
        this.ToolTypeID = this.Row[("ToolTypeID")] != DBNull.Value ? int.Parse(this.Row[("ToolTypeID")].ToString()) : -1;

        // An imported tool keeps whatever DateCreated it held before this call, and the Created
        // column is not read at all.
        if (!this.ImportedTool)
        {
            // The current time is taken first and is used only when the Created column is null, so
            // a new record without a date gets the moment of loading.
            DateTime dateCreated = DateTime.Now;
            this.DateCreated = this.Row[("Created")] != DBNull.Value ? DateTime.Parse(this.Row[("Created")].ToString()) : dateCreated;
        }

        // A null Modified column falls back to DateCreated, which by now is either the Created
        // value, the load time, or for an imported tool the value set before this call.
        this.DateUpdated = this.Row[("Modified")] != DBNull.Value ? DateTime.Parse(this.Row[("Modified")].ToString()) : this.DateCreated;
        this.Picture = this.Row[("Picture")] != DBNull.Value ? this.Row[("Picture")].ToString() : "";
        // The holder ID falls back to -1, unlike most other ID fields in this method, which fall
        // back to 0.
        this.TMiQHolderiD = this.Row[("HolderID")] != DBNull.Value ? int.Parse(this.Row[("HolderID")].ToString()) : -1;

        this.FormToolFile = this.Row[("FormToolFile")] != DBNull.Value ? this.Row[("FormToolFile")].ToString() : "";

        // These three calls on the shared connection come after every field is assigned, in
        // insert, update, delete order; the same three calls end the mill and probe loaders.
        ToolManager.Database.SQLServerConnection.Connection.InsertAll();
        ToolManager.Database.SQLServerConnection.Connection.UpdateAll();
        ToolManager.Database.SQLServerConnection.Connection.DeleteAll();
    }

    /// <summary>
    /// Fills the mill geometry, thread, drill and shank fields from Row, then looks up the shank
    /// record by MillToolShankID; ImportedTool changes how MainDia is set.
    /// </summary>
    private void LoadMillToolData()
    {
        // A null shank ID becomes -99, a value the lookup further down then searches for; if no
        // shank row has that key, Find returns null and the shank fields are zeroed.
        this.MillToolShankID = this.Row[("MillToolShankID")] != DBNull.Value ? int.Parse(this.Row[("MillToolShankID")].ToString()) : -99;
        this.SpindleDirOption = this.Row[("MillToolSpindleDirectionID")] != DBNull.Value ? int.Parse(this.Row[("MillToolSpindleDirectionID")].ToString()) : 0;
        this.ToolSelectedDirection = this.Row[("MillToolOrientationID")] != DBNull.Value ? int.Parse(this.Row[("MillToolOrientationID")].ToString()) : 0;
        this.MillToolHolderTypeID = this.Row[("MillToolHolderTypeID")] != DBNull.Value ? int.Parse(this.Row[("MillToolHolderTypeID")].ToString()) : 0;
        this.MillToolFrontHolderID = this.Row[("MillToolFrontHolderTypeID")] != DBNull.Value ? int.Parse(this.Row[("MillToolFrontHolderTypeID")].ToString()) : 0;
        this.LeadTip = this.Row[("LeadTip")] != DBNull.Value ? Double.Parse(this.Row[("LeadTip")].ToString()) : 0;
        this.TopCornerRad = this.Row[("TopCornerRadius")] != DBNull.Value ? Double.Parse(this.Row[("TopCornerRadius")].ToString()) : 0;
        this.CornerRad = this.Row[("CornerRadius")] != DBNull.Value ? Double.Parse(this.Row[("CornerRadius")].ToString()) : 0;
        this.FlatRadius = this.Row[("FlatRadius")] != DBNull.Value ? Double.Parse(this.Row[("FlatRadius")].ToString()) : 0;
        this.TipRadius = this.Row[("TipRadius")] != DBNull.Value ? Double.Parse(this.Row[("TipRadius")].ToString()) : 0;
        this.NoseRadius = this.Row[("NoseRadius")] != DBNull.Value ? Double.Parse(this.Row[("NoseRadius")].ToString()) : 0;
        // The diameter is derived from the stored radius rather than read from a column: a
        // NoseRadius of 0.125 gives a NoseDiameter of 0.25, and a null radius gives 0.
        this.NoseDiameter = this.NoseRadius * 2.0;
        this.SupportsOptions = this.Row[("SupportsOptions")] != DBNull.Value ? bool.Parse(this.Row[("SupportsOptions")].ToString()) : false;
        this.HasToolOptions = this.Row[("HasOptions")] != DBNull.Value ? bool.Parse(this.Row[("HasOptions")].ToString()) : false;
        this.MillThreadStyleOption = this.Row[("MillThreadStyle")] != DBNull.Value ? int.Parse(this.Row[("MillThreadStyle")].ToString()) : 0;
        this.ThreadNumOfTeeth = this.Row[("NumberOfTeeth")] != DBNull.Value ? int.Parse(this.Row[("NumberOfTeeth")].ToString()) : 0;
        // The Diameter column feeds MainDia here and the Diameter property further down, so both
        // start equal unless the imported-tool branch below changes MainDia.
        this.MainDia = this.Row[("Diameter")] != DBNull.Value ? Double.Parse(this.Row[("Diameter")].ToString()) : 0;
        this.CutterCompOffsetNum = this.Row[("CRCOffset")] != DBNull.Value ? int.Parse(this.Row[("CRCOffset")].ToString()) : 0;
        this.ThreadPitch = this.Row[("Pitch")] != DBNull.Value ? Double.Parse(this.Row[("Pitch")].ToString()) : 0;
        this.ThreadTPI = this.Row[("ThreadsPerInch")] != DBNull.Value ? Double.Parse(this.Row[("ThreadsPerInch")].ToString()) : 0;
        this.TipAngle = this.Row[("TipAngle")] != DBNull.Value ? Double.Parse(this.Row[("TipAngle")].ToString()) : 0;
        this.LeadAngle = this.Row[("LeadAngle")] != DBNull.Value ? Double.Parse(this.Row[("LeadAngle")].ToString()) : 0;
        this.HeadLength = this.Row[("HeadLength")] != DBNull.Value ? Double.Parse(this.Row[("HeadLength")].ToString()) : 0;
        this.FluteRadius = this.Row[("FluteRadius")] != DBNull.Value ? Double.Parse(this.Row[("FluteRadius")].ToString()) : 0;
        // Derived the same way as NoseDiameter: a FluteRadius of 0.05 gives a FluteTipDia of 0.1.
        this.FluteTipDia = this.FluteRadius * 2.0;
        this.TaperAngle = this.Row[("TaperAngle")] != DBNull.Value ? Double.Parse(this.Row[("TaperAngle")].ToString()) : 0;
        // The Length column feeds CutterHeight here and OverAllLength further down, so the two
        // hold the same value after loading.
        this.CutterHeight = this.Row[("Length")] != DBNull.Value ? Double.Parse(this.Row[("Length")].ToString()) : 0;
        this.NumOfFlutes = this.Row[("NumberOfFlutes")] != DBNull.Value ? int.Parse(this.Row[("NumberOfFlutes")].ToString()) : 0;
        this.FluteLength = this.Row[("FluteLength")] != DBNull.Value ? Double.Parse(this.Row[("FluteLength")].ToString()) : 0;
        this.ProfileRad = this.Row[("ProfileRadius")] != DBNull.Value ? Double.Parse(this.Row[("ProfileRadius")].ToString()) : 0;
        this.OverAllLength = this.Row[("Length")] != DBNull.Value ? Double.Parse(this.Row[("Length")].ToString()) : 0;
        this.DrillSizeOption = this.Row[("DrillSizeCboOption")] != DBNull.Value ? int.Parse(this.Row[("DrillSizeCboOption")].ToString()) : 0;
        this.CenterDrillType = this.Row[("CenterDrillType")] != DBNull.Value ? int.Parse(this.Row[("CenterDrillType")].ToString()) : 0;
        this.CenterDrillFormRRadH = this.Row[("CenterDrillFormRRadH")] != DBNull.Value ? Double.Parse(this.Row[("CenterDrillFormRRadH")].ToString()) : 0;
        this.CenterDrillFormRRadV = this.Row[("CenterDrillFormRRadV")] != DBNull.Value ? Double.Parse(this.Row[("CenterDrillFormRRadV")].ToString()) : 0;
        this.CenterDrillFormRRad = this.Row[("CenterDrillFormRRad")] != DBNull.Value ? Double.Parse(this.Row[("CenterDrillFormRRad")].ToString()) : 0;
        this.CenterDrillADraftAngle = this.Row[("CenterDrillADraftAngle")] != DBNull.Value ? Double.Parse(this.Row[("CenterDrillADraftAngle")].ToString()) : 0;
        this.CenterDrillBDraftAngle = this.Row[("CenterDrillBDraftAngle")] != DBNull.Value ? Double.Parse(this.Row[("CenterDrillBDraftAngle")].ToString()) : 0;
        this.CenterDrillBSecDraftAngle = this.Row[("CenterDrillBSecDraftAngle")] != DBNull.Value ? Double.Parse(this.Row[("CenterDrillBSecDraftAngle")].ToString()) : 0;
        this.CenterDrillBellDia = this.Row[("CenterDrillBellDia")] != DBNull.Value ? Double.Parse(this.Row[("CenterDrillBellDia")].ToString()) : 0;
        this.PilotRadius = this.Row[("PilotRadius")] != DBNull.Value ? Double.Parse(this.Row[("PilotRadius")].ToString()) : 0;
        this.PilotLength = this.Row[("PilotLength")] != DBNull.Value ? Double.Parse(this.Row[("PilotLength")].ToString()) : 0;
        this.DraftAngle = this.Row[("DraftAngle")] != DBNull.Value ? Double.Parse(this.Row[("DraftAngle")].ToString()) : 0;
        this.ShoulderRadius = this.Row[("ShoulderRadius")] != DBNull.Value ? Double.Parse(this.Row[("ShoulderRadius")].ToString()) : 0;
        this.Diameter = this.Row[("Diameter")] != DBNull.Value ? Double.Parse(this.Row[("Diameter")].ToString()) : 0;
        this.TipDist = this.Row[("NonCuttingLength")] != DBNull.Value ? Double.Parse(this.Row[("NonCuttingLength")].ToString()) : 0;
        // The column holds a radius and the field a diameter, so the parsed value is doubled: a
        // NonCuttingRadius of 0.02 gives a NonCuttingCenterDia of 0.04, and a null column gives 0.
        this.NonCuttingCenterDia = this.Row[("NonCuttingRadius")] != DBNull.Value ? Double.Parse(this.Row[("NonCuttingRadius")].ToString()) * 2.0 : 0;
        this.TaperLength = this.Row[("TaperLength")] != DBNull.Value ? Double.Parse(this.Row[("TaperLength")].ToString()) : 0;
        this.TipToCornerRadius = this.Row[("TipToCornerRadius")] != DBNull.Value ? Double.Parse(this.Row[("TipToCornerRadius")].ToString()) : 0;
        this.InnerCornerRad = this.Row[("InnerCornerRadius")] != DBNull.Value ? Double.Parse(this.Row[("InnerCornerRadius")].ToString()) : 0;

        // For an imported tool the main diameter comes from the tip radius and replaces the
        // Diameter column value read above: a TipRadius of 0.25 gives a MainDia of 0.5 whatever
        // Diameter holds.
        if (this.ImportedTool)
        {
            this.MainDia = this.TipRadius * 2.0;
        }

        // The chained assignment keeps the found row both in ShankRow and in a local variable.
        // Rows.Find searches by the table's primary key and throws MissingPrimaryKeyException if
        // the table has none, so MillToolShanks must have a key set.
        DataRow shankRow = this.ShankRow = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[ToolManager.Database.Tables.MillToolShanks.TableName].Rows.Find(this.MillToolShankID);
        if (shankRow != null)
        {
            this.ToolShankOption = shankRow["ShankTypeID"] != DBNull.Value ? int.Parse(shankRow["ShankTypeID"].ToString()) : 0;
            this.ToolShankOption = shankRow["ShankTypeID"] != DBNull.Value ? int.Parse(shankRow["ShankTypeID"].ToString()) : 0;
            // The shank row stores radii, which are doubled into diameters: LargeShankDia comes
            // from Radius and ShankDia from NeckRadius.
            this.LargeShankDia = shankRow["Radius"] != DBNull.Value ? Double.Parse(shankRow["Radius"].ToString()) * 2.0 : 0;
            this.ShankDia = shankRow["NeckRadius"] != DBNull.Value ? Double.Parse(shankRow["NeckRadius"].ToString()) * 2.0 : 0;
            this.DistToTransition = shankRow["NeckLength"] != DBNull.Value ? Double.Parse(shankRow["NeckLength"].ToString()) : 0;
            this.ShankTaprAng = shankRow["TaperAngle"] != DBNull.Value ? Double.Parse(shankRow["TaperAngle"].ToString()) : 0;
            this.ShankTaperLength = shankRow["TaperLength"] != DBNull.Value ? Double.Parse(shankRow["TaperLength"].ToString()) : 0;

            // When the shank type is 0, ShankDia is taken from Radius instead of NeckRadius, so it
            // equals LargeShankDia. With a Radius of 0.25 and a NeckRadius of 0.2, type 0 gives a
            // ShankDia of 0.5 and any other type gives 0.4.
            if (this.ToolShankOption == 0)
            {
                this.ShankDia = shankRow["Radius"] != DBNull.Value ? Double.Parse(shankRow["Radius"].ToString()) * 2.0 : 0;
            }

        }
        else
        {
            // With no matching shank row, every shank field is set to zero, so no value from a
            // shank loaded earlier stays on the form.
            this.ToolShankOption = 0;
            this.LargeShankDia = 0.0;
            this.ShankDia = 0.0;
            this.DistToTransition = 0.0;
            this.ShankTaprAng = 0.0;
            this.ShankTaperLength = 0.0;
        }

        // Same closing calls as in the common loader, run after the shank fields are settled.
        ToolManager.Database.SQLServerConnection.Connection.InsertAll();
        ToolManager.Database.SQLServerConnection.Connection.UpdateAll();
        ToolManager.Database.SQLServerConnection.Connection.DeleteAll();
    }

    /// <summary>
    /// Fills the lathe holder, insert and thread fields from Row. Unlike the mill and probe
    /// loaders, it does no shank lookup and makes no calls on the connection, so ShankRow and the
    /// shank fields keep whatever values they already had.
    /// </summary>
    private void LoadLatheToolData()
    {
        this.IsDBHolder = Row["IsDBHolder"] != DBNull.Value ? Boolean.Parse(Row["IsDBHolder"].ToString()) : false;
        this.CanBeObtuse = Row["CanBeObtuse"] != DBNull.Value ? Boolean.Parse(Row["CanBeObtuse"].ToString()) : false;
        // Lathe ID fields fall back to -1 when null, while the flags fall back to false and the
        // measurements to 0.0.
        this.LatheToolOrientationID = Row["LatheToolOrientationID"] != DBNull.Value ? int.Parse(Row["LatheToolOrientationID"].ToString()) : -1;
        this.ITNonStandardAttachement = Row["ITNonStandardAttachement"] != DBNull.Value ? Boolean.Parse(Row["ITNonStandardAttachement"].ToString()) : false;
        // The tip radius is read from the column TipRadius1, not the TipRadius column that the
        // mill loader reads.
        this.LatheTipRadius = Row["TipRadius1"] != DBNull.Value ? Double.Parse(Row["TipRadius1"].ToString()) : 0.0;
        this.LatheInsertAngle = Row["InsertAngle"] != DBNull.Value ? Double.Parse(Row["InsertAngle"].ToString()) : 0.0;
        this.LatheToolSizeID = Row["LatheToolSizeID"] != DBNull.Value ? int.Parse(Row["LatheToolSizeID"].ToString()) : -1;
        this.LatheToolSize = Row["Size"] != DBNull.Value ? Double.Parse(Row["Size"].ToString()) : 0.0;
        this.LatheToolHolderTypeID = Row["LatheToolHolderTypeID"] != DBNull.Value ? int.Parse(Row["LatheToolHolderTypeID"].ToString()) : -1;
        this.LatheToolTipOffset = Row["TipOffset"] != DBNull.Value ? Double.Parse(Row["TipOffset"].ToString()) : 0.0;
        // The Length column feeds LatheToolLength here and InsertLength at the end of this method,
        // so both hold the same value after loading.
        this.LatheToolLength = Row["Length"] != DBNull.Value ? Double.Parse(Row["Length"].ToString()) : 0.0;
        this.UsesNotchRamp = Row["UsesNotchRamp"] != DBNull.Value ? Boolean.Parse(Row["UsesNotchRamp"].ToString()) : false;
        this.NotchRamp = Row["NotchRamp"] != DBNull.Value ? Double.Parse(Row["NotchRamp"].ToString()) : 0.0;
        this.CutXPlus = Row["CutXPlus"] != DBNull.Value ? Boolean.Parse(Row["CutXPlus"].ToString()) : false;
        this.LatheBSetupAngle = Row["BAngle"] != DBNull.Value ? Double.Parse(Row["BAngle"].ToString()) : 0.0;
        // The 0 default is an int literal, converted to 0.0 because the conditional's other branch
        // is a double.
        this.InsertThickness = Row["Thickness"] != DBNull.Value ? Double.Parse(Row["Thickness"].ToString()) : 0;
        this.SupportsOther = Row["SupportsOther"] != DBNull.Value ? Boolean.Parse(Row["SupportsOther"].ToString()) : false;
        this.InsertFaceUp = Row["FaceUp"] != DBNull.Value ? Boolean.Parse(Row["FaceUp"].ToString()) : false;

        this.MaxPlungeAngle = Row["MaxPlungeAngle"] != DBNull.Value ? Double.Parse(Row["MaxPlungeAngle"].ToString()) : 0.0;

        this.RenderedHolderLength = Row["RenderedHolderLength"] != DBNull.Value ? Double.Parse(Row["RenderedHolderLength"].ToString()) : 0.0;

        this.SetupAngle = Row["SetupAngle"] != DBNull.Value ? Double.Parse(Row["SetupAngle"].ToString()) : 0.0;

        this.OrientedPlungeAngle = Row["OrientedPlungeAngle"] != DBNull.Value ? Double.Parse(Row["OrientedPlungeAngle"].ToString()) : 0.0;

        this.HolderDataMaxPlungeAngle = Row["HolderDataMaxPlungeAngle"] != DBNull.Value ? Double.Parse(Row["HolderDataMaxPlungeAngle"].ToString()) : 0.0;

        this.HolderDataAllowToolBlock = Row["HolderDataAllowToolBlock"] != DBNull.Value ? Boolean.Parse(Row["HolderDataAllowToolBlock"].ToString()) : false;

        this.HolderDataModifyMaxPlunge = Row["HolderDataModifyMaxPlunge"] != DBNull.Value ? Boolean.Parse(Row["HolderDataModifyMaxPlunge"].ToString()) : false;

        this.HolderDataFDim = Row["HolderDataFDim"] != DBNull.Value ? Double.Parse(Row["HolderDataFDim"].ToString()) : 0.0;

        this.HolderDataShankSize = Row["HolderDataShankSize"] != DBNull.Value ? Double.Parse(Row["HolderDataShankSize"].ToString()) : 0.0;

        this.HolderDataGageTipRadius = Row["HolderDataGageTipRadius"] != DBNull.Value ? Double.Parse(Row["HolderDataGageTipRadius"].ToString()) : 0;

        this.HolderDataLeadAngle = Row["HolderDataLeadAngle"] != DBNull.Value ? Double.Parse(Row["HolderDataLeadAngle"].ToString()) : 0.0;

        this.LatheToolPrimaryCuttingDirectionID = Row["LatheToolPrimaryCuttingDirectionID"] != DBNull.Value ? int.Parse(Row["LatheToolPrimaryCuttingDirectionID"].ToString()) : -1;

        this.LatheToolHolderDimTypeID = Row["LatheToolHolderDimTypeID"] != DBNull.Value ? int.Parse(Row["LatheToolHolderDimTypeID"].ToString()) : -1;

        this.LatheToolHolderDefinitionID = Row["LatheToolHolderDefinitionID"] != DBNull.Value ? int.Parse(Row["LatheToolHolderDefinitionID"].ToString()) : -1;

        this.UsesStandardTouchOff = Row["UsesStandardTouchOff"] != DBNull.Value ? Boolean.Parse(Row["UsesStandardTouchOff"].ToString()) : false;

        this.HolderDataUseObtuse = Row["HolderDataUseObtuse"] != DBNull.Value ? Boolean.Parse(Row["HolderDataUseObtuse"].ToString()) : false;

        this.TipWidth = Row["TipWidth"] != DBNull.Value ? Double.Parse(Row["TipWidth"].ToString()) : 0.0;

        this.FaceAngle = Row["FaceAngle"] != DBNull.Value ? Double.Parse(Row["FaceAngle"].ToString()) : 0.0;

        this.TipHalfAngle = Row["TipHalfAngle"] != DBNull.Value ? Double.Parse(Row["TipHalfAngle"].ToString()) : 0.0;

        this.TipLength = Row["TipLength"] != DBNull.Value ? Double.Parse(Row["TipLength"].ToString()) : 0.0;

        this.UseDeflectionCompensation = Row["UseDeflectionCompensation"] != DBNull.Value ? Boolean.Parse(Row["UseDeflectionCompensation"].ToString()) : false;

        this.DeflectionCompValue = Row["DeflectionCompensation"] != DBNull.Value ? Double.Parse(Row["DeflectionCompensation"].ToString()) : 0.0;

        this.UseFullRadius = Row["UseFullRadius"] != DBNull.Value ? Boolean.Parse(Row["UseFullRadius"].ToString()) : false;

        // The thread pitch values come from the columns ThreadsPerInch1 and Pitch1; the mill
        // loader reads ThreadsPerInch and Pitch into different properties.
        this.ThreadsPerInch = Row["ThreadsPerInch1"] != DBNull.Value ? Double.Parse(Row["ThreadsPerInch1"].ToString()) : 0.0;

        this.Pitch = Row["Pitch1"] != DBNull.Value ? Double.Parse(Row["Pitch1"].ToString()) : 0.0;

        // This flag is read as stored and is not derived from which of ThreadsPerInch or Pitch is
        // non-zero.
        this.IsThreadsPerInchStyle = Row["IsThreadsPerInchStyle"] != DBNull.Value ? Boolean.Parse(Row["IsThreadsPerInchStyle"].ToString()) : false;

        this.ThreadStyle = Row["ThreadStyle"] != DBNull.Value ? int.Parse(Row["ThreadStyle"].ToString()) : -1;

        this.ThreadType = Row["ThreadType"] != DBNull.Value ? int.Parse(Row["ThreadType"].ToString()) : -1;

        // The Width column is loaded into ThreadWidth.
        this.ThreadWidth = Row["Width"] != DBNull.Value ? Double.Parse(Row["Width"].ToString()) : 0.0;

        this.FlatLength = Row["FlatLength"] != DBNull.Value ? Double.Parse(Row["FlatLength"].ToString()) : 0.0;

        this.ThreadEdge1 = Row["ThreadEdge1"] != DBNull.Value ? Double.Parse(Row["ThreadEdge1"].ToString()) : 0.0;

        this.ThreadEdge2 = Row["ThreadEdge2"] != DBNull.Value ? Double.Parse(Row["ThreadEdge2"].ToString()) : 0.0;

        this.ThreadEdge3 = Row["ThreadEdge3"] != DBNull.Value ? Double.Parse(Row["ThreadEdge3"].ToString()) : 0.0;

        this.RootRadius = Row["RootRadius"] != DBNull.Value ? Double.Parse(Row["RootRadius"].ToString()) : 0.0;

        this.CrestRadius = Row["CrestRadius"] != DBNull.Value ? Double.Parse(Row["CrestRadius"].ToString()) : 0.0;

        this.HalfInsertTipAngle = Row["HalfInsertTipAngle"] != DBNull.Value ? Double.Parse(Row["HalfInsertTipAngle"].ToString()) : 0.0;

        this.BaseAngle = Row["BaseAngle"] != DBNull.Value ? Double.Parse(Row["BaseAngle"].ToString()) : 0.0;

        this.InscribedCircle = Row["InscribedCircle"] != DBNull.Value ? Double.Parse(Row["InscribedCircle"].ToString()) : 0.0;

        this.IncludedAngle = Row["IncludedAngle"] != DBNull.Value ? Double.Parse(Row["IncludedAngle"].ToString()) : 0.0;

        this.SideAngle = Row["SideAngle"] != DBNull.Value ? Double.Parse(Row["SideAngle"].ToString()) : 0.0;

        // Same Length column as LatheToolLength above.
        this.InsertLength = Row["Length"] != DBNull.Value ? Double.Parse(Row["Length"].ToString()) : 0.0;

        this.BackRelief = Row["BackRelief"] != DBNull.Value ? Double.Parse(Row["BackRelief"].ToString()) : 0.0;
    }

    /// <summary>
    /// Fills the probe fields from Row and then the shank fields from the MillToolShanks row whose
    /// key is ProbeToolShankID.
    /// </summary>
    private void LoadProbeToolData()
    {
        // A null shank ID becomes 0, and the lookup below then searches for key 0; unless a shank
        // row has that key, the shank fields are zeroed.
        this.ProbeToolShankID = this.Row[("ProbeToolShankID")] != DBNull.Value ? int.Parse(this.Row[("ProbeToolShankID")].ToString()) : 0;
        this.ProbeToolShankTypeID = this.Row[("ProbeToolShankTypeID")] != DBNull.Value ? int.Parse(this.Row[("ProbeToolShankTypeID")].ToString()) : 0;
        this.ProbeToolOrientationID = this.Row[("ProbeToolOrientationID")] != DBNull.Value ? int.Parse(this.Row[("ProbeToolOrientationID")].ToString()) : 0;
        this.ProbeToolVectorOrientationID = this.Row[("ProbeToolVectorOrientationID")] != DBNull.Value ? int.Parse(this.Row[("ProbeToolVectorOrientationID")].ToString()) : 0;
        this.ProbeToolHolderTypeID = this.Row[("ProbeToolHolderTypeID")] != DBNull.Value ? int.Parse(this.Row[("ProbeToolHolderTypeID")].ToString()) : 0;
        this.ProbeToolFrontEndHolderTypeID = this.Row[("ProbeToolFrontHolderTypeID")] != DBNull.Value ? int.Parse(this.Row[("ProbeToolFrontHolderTypeID")].ToString()) : 0;
        this.ProbeToolToolHolderTypeID = this.Row[("ProbeToolToolHolderTypeID")] != DBNull.Value ? int.Parse(this.Row[("ProbeToolToolHolderTypeID")].ToString()) : 0;


        // Probe dimensions come from short column names such as ShankRad, Len and TipLen, and are
        // stored as read, with no radius-to-diameter conversion, unlike the shank radius below.
        this.ProbeToolShankRad = this.Row[("ShankRad")] != DBNull.Value ? Double.Parse(this.Row[("ShankRad")].ToString()) : 0;
        this.ProbeToolShankLength = this.Row[("ShankLen")] != DBNull.Value ? Double.Parse(this.Row[("ShankLen")].ToString()) : 0;
        this.ProbeToolLength = this.Row[("Len")] != DBNull.Value ? Double.Parse(this.Row[("Len")].ToString()) : 0;
        this.ProbeTipLength = this.Row[("TipLen")] != DBNull.Value ? Double.Parse(this.Row[("TipLen")].ToString()) : 0;
        this.ProbeTipRad = this.Row[("TipRad")] != DBNull.Value ? Double.Parse(this.Row[("TipRad")].ToString()) : 0;
        this.ProbeMaxDeflection = this.Row[("MaxDeflection")] != DBNull.Value ? Double.Parse(this.Row[("MaxDeflection")].ToString()) : 0;
        // The probe compensation offsets are ints and fall back to 0.
        this.ProbeCRCOffset = this.Row[("ProbeCRCOffset")] != DBNull.Value ? int.Parse(this.Row[("ProbeCRCOffset")].ToString()) : 0;
        this.ProbeRawCRCOffset = this.Row[("RawCRCOffset")] != DBNull.Value ? int.Parse(this.Row[("RawCRCOffset")].ToString()) : 0;
        // The type strings fall back to an empty string when the column is null.
        this.ProbeTypeString = this.Row[("ProbeTypeString")] != DBNull.Value ? this.Row[("ProbeTypeString")].ToString() : "";
        this.ProbePostTypeString = this.Row[("ProbePostTypeString")] != DBNull.Value ? this.Row[("ProbePostTypeString")].ToString() : "";
        this.ProbeEffectiveToolLength = this.Row[("EffectiveToolLen")] != DBNull.Value ? Double.Parse(this.Row[("EffectiveToolLen")].ToString()) : 0;
        this.ProbeStickOutLength = this.Row[("StickOutLen")] != DBNull.Value ? Double.Parse(this.Row[("StickOutLen")].ToString()) : 0;
        this.ProbeZOffset = this.Row[("ZOffset")] != DBNull.Value ? Double.Parse(this.Row[("ZOffset")].ToString()) : 0;
        // Unlike the common loader, which parses ToolID with no null check, this read falls back
        // to 0 for a null ToolID.
        this.ProbeToolID = this.Row[("ToolID")] != DBNull.Value ? int.Parse(this.Row[("ToolID")].ToString()) : 0;

        // Probe shanks are looked up in the MillToolShanks table. The found row is kept in
        // ShankRow, as in the mill loader.
        this.ShankRow = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[ToolManager.Database.Tables.MillToolShanks.TableName].Rows.Find(this.ProbeToolShankID);
        // When no shank row is found, the shank fields are zeroed so that values from a
        // previously loaded tool are not shown.
        if (this.ShankRow != null)
        {
            // Sets shank type, diameter, neck length and taper from the found row. LargeShankDia
            // is not assigned in this branch, so it keeps the value from an earlier load, and
            // ShankDia comes from Radius whatever the shank type is.
            this.ToolShankOption = ShankRow["ShankTypeID"] != DBNull.Value ? int.Parse(ShankRow["ShankTypeID"].ToString()) : 0;
            // The stored radius is doubled: a Radius of 0.1 gives a ShankDia of 0.2.
            this.ShankDia = ShankRow["Radius"] != DBNull.Value ? Double.Parse(ShankRow["Radius"].ToString()) * 2.0 : 0;
            this.DistToTransition = ShankRow["NeckLength"] != DBNull.Value ? Double.Parse(ShankRow["NeckLength"].ToString()) : 0;
            this.ShankTaprAng = ShankRow["TaperAngle"] != DBNull.Value ? Double.Parse(ShankRow["TaperAngle"].ToString()) : 0;
            this.ShankTaperLength = ShankRow["TaperLength"] != DBNull.Value ? Double.Parse(ShankRow["TaperLength"].ToString()) : 0;
        }
        else
        {
            // Matches the mill loader's else branch, including LargeShankDia, which is zeroed here
            // but not set when a row is found.
            this.ToolShankOption = 0;
            this.LargeShankDia = 0.0;
            this.ShankDia = 0.0;
            this.DistToTransition = 0.0;
            this.ShankTaprAng = 0.0;
            this.ShankTaperLength = 0.0;
        }

        // Same closing sequence on the shared connection as the common and mill loaders.
        ToolManager.Database.SQLServerConnection.Connection.InsertAll();
        ToolManager.Database.SQLServerConnection.Connection.UpdateAll();
        ToolManager.Database.SQLServerConnection.Connection.DeleteAll();
    }
}
