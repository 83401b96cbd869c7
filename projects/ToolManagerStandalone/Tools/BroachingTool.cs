using System;
using System.Data;

using JalnoVia.PelveTo;

using ToolManager.Database;
using ToolManager.Database.Tables;
using ToolManager.Tools;

using static ToolManager.Database.Tables.Libraries;


namespace ToolManager.Tools
{

    /// <summary>
    /// Broaching tool kept in its own table and mirrored field by field to the CAM broaching tool;
    /// most values pass through unchanged in both directions.
    /// </summary>
    public class BroachingTool : MillTool
    {
        protected GC_BroachingTool gibbisBroachingTool;
        public bool IsLinear { get; private set; }


        public double TotalLength { get; private set; }
        public double CutLength { get; private set; }
        public double ShankDiameter { get; private set; }
        public double Height { get; private set; }
        public double BroachingWidth { get; private set; }
        public double BroachingDiameter { get; private set; }
        public double BroachingTipOffset { get; private set; }
        public int SelectedOrientation { get; private set; }
        public int BroachToolHolderTypeID { get; private set; }

        public double MaxDiameter { get; private set; }
        public double ChamferSize { get; private set; }
        public double AcrossFlats { get; private set; }
        public double AcrossCorners { get; private set; }
        public double SideLength { get; private set; }
        public double IncAngle { get; private set; }
        public double TipDist { get; private set ; }
        public double BroachingSetupAngle { get; private set; }
        public double SetupAngleDeg { get; private set; }
        public bool SetupAngleCW { get; private set; }
        public double CornerRadiusVal { get; private set; }
        public int UseCornerRadius { get; private set; }
        public int BroachingSize { get; private set; }
        public int SolidRef { get; private set; }
        public double SolidTopZ { get; private set; }
        public bool ToolShapeDefined { get; private set; }
        public bool ToolShapeValid { get; private set; }
        public bool SuportsDuplication { get; private set; }
        public int DuplicateType { get; private set; }
        public int DuplicateCount { get; private set; }
        public double DuplicateAngle { get; private set; }
        public double DuplicateAngleDeg { get; private set ; }
        public bool DuplicateAngleCW { get; private set; }
        public string PostTypeString { get; private set; }
        public string TypeString { get; private set; }
        public BroachingTool()
        {

        }

        /// <summary>
        /// The data row is handed to FromDataRow, which reads most broaching fields from a separate
        /// table row rather than from this one.
        /// </summary>
        public BroachingTool(DataRow row) 
        {
            FromDataRow(row);
        }

        public BroachingTool(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }
     
        /// <summary>
        /// Base fields come from the passed row; the broaching fields are then read from the
        /// BroachingTools table row whose key is BroachingToolID. That lookup relies on the base
        /// call having set BroachingToolID first, so the base call must stay first. If no row
        /// carries that key, Find returns null and every following read throws.
        /// </summary>
        public override void FromDataRow(DataRow row) 
        {
            base.FromDataRow(row);

            DataRow databaseRow = SQLServerConnection.Connection.MyDataSet.Tables[BroachingTools.TableName].Rows.Find(BroachingToolID);
            
            // Each column falls back to zero, false or an empty string on DBNull, so a missing
            // value reads back as an ordinary zero and cannot be told apart from one that was
            // stored.
            IsLinear= databaseRow["IsLinear"] != DBNull.Value ? Convert.ToBoolean(databaseRow["IsLinear"]) : false;
            SelectedOrientation = databaseRow["SelectedOrientation"] != DBNull.Value ? Convert.ToInt32(databaseRow["SelectedOrientation"]) : 0;
            BroachToolHolderTypeID = databaseRow["BroachToolHolderTypeID"] != DBNull.Value ? Convert.ToInt32(databaseRow["BroachToolHolderTypeID"]) : 0;
            // Column names spelled "Lenght" here must match the table schema exactly; correcting
            // the spelling in code alone breaks the read.
            TotalLength = databaseRow["TotalLenght"] != DBNull.Value ? Convert.ToDouble(databaseRow["TotalLenght"]) : 0.0; ;
            CutLength = databaseRow["CutLenght"] != DBNull.Value ? Convert.ToDouble(databaseRow["CutLenght"]) : 0.0; ;
            ShankDiameter = databaseRow["ShankDiameter"] != DBNull.Value ? Convert.ToDouble(databaseRow["ShankDiameter"]) : 0.0; ;
            Height = databaseRow["Height"] != DBNull.Value ? Convert.ToDouble(databaseRow["Height"]) : 0.0; ;
            BroachingWidth = databaseRow["BroachingWidth"] != DBNull.Value ? Convert.ToDouble(databaseRow["BroachingWidth"]) : 0.0; ;
            BroachingDiameter = databaseRow["BroachingDiameter"] != DBNull.Value ? Convert.ToDouble(databaseRow["BroachingDiameter"]) : 0.0; ;
            BroachingTipOffset = databaseRow["BroachingTipOffset"] != DBNull.Value ? Convert.ToDouble(databaseRow["BroachingTipOffset"]) : 0.0; ;
            MaxDiameter = databaseRow["MaxDiameter"] != DBNull.Value ? Convert.ToDouble(databaseRow["MaxDiameter"]) : 0.0; ;
            ChamferSize = databaseRow["ChamferSize"] != DBNull.Value ? Convert.ToDouble(databaseRow["ChamferSize"]) : 0.0; ;
            AcrossFlats = databaseRow["AcrossFlats"] != DBNull.Value ? Convert.ToDouble(databaseRow["AcrossFlats"]) : 0.0; ;
            AcrossCorners = databaseRow["AcrossCorners"] != DBNull.Value ? Convert.ToDouble(databaseRow["AcrossCorners"]) : 0.0; ;
            SideLength = databaseRow["SideLenght"] != DBNull.Value ? Convert.ToDouble(databaseRow["SideLenght"]) : 0.0; ;
            IncAngle = databaseRow["IncAngle"] != DBNull.Value ? Convert.ToDouble(databaseRow["IncAngle"]) : 0.0; ;
            TipDist = databaseRow["TipDist"] != DBNull.Value ? Convert.ToDouble(databaseRow["TipDist"]) : 0.0; ;
            BroachingSetupAngle = databaseRow["BroachingSetupAngle"] != DBNull.Value ? Convert.ToDouble(databaseRow["BroachingSetupAngle"]) : 0.0; ;
            SetupAngleDeg = databaseRow["SetupAngleDeg"] != DBNull.Value ? Convert.ToDouble(databaseRow["SetupAngleDeg"]) : 0.0; ;
            SetupAngleCW = databaseRow["SetupAngleCW"] != DBNull.Value ? Convert.ToBoolean(databaseRow["SetupAngleCW"]) : false;
            CornerRadiusVal = databaseRow["CornerRadiusVal"] != DBNull.Value ? Convert.ToDouble(databaseRow["CornerRadiusVal"]) : 0.0; ;
            UseCornerRadius = databaseRow["UseCornerRadius"] != DBNull.Value ? Convert.ToInt32(databaseRow["UseCornerRadius"]) : 0;
            BroachingSize = databaseRow["BroachingSize"] != DBNull.Value ? Convert.ToInt32(databaseRow["BroachingSize"]) : 0;
            SolidRef = databaseRow["SolidRef"] != DBNull.Value ? Convert.ToInt32(databaseRow["SolidRef"]) : 0;
            SolidTopZ = databaseRow["SolidTopZ"] != DBNull.Value ? Convert.ToDouble(databaseRow["SolidTopZ"]) : 0.0; ;
            ToolShapeDefined = databaseRow["ToolShapeDefined"] != DBNull.Value ? Convert.ToBoolean(databaseRow["ToolShapeDefined"]) : false;
            ToolShapeValid = databaseRow["ToolShapeValid"] != DBNull.Value ? Convert.ToBoolean(databaseRow["ToolShapeValid"]) : false;
            SuportsDuplication = databaseRow["SuportsDuplication"] != DBNull.Value ? Convert.ToBoolean(databaseRow["SuportsDuplication"]) : false;
            DuplicateType = databaseRow["DuplicateType"] != DBNull.Value ? Convert.ToInt32(databaseRow["DuplicateType"]) : 0;
            DuplicateCount = databaseRow["DuplicateCount"] != DBNull.Value ? Convert.ToInt32(databaseRow["DuplicateCount"]) : 0;
            DuplicateAngle = databaseRow["DuplicateAngle"] != DBNull.Value ? Convert.ToDouble(databaseRow["DuplicateAngle"]) : 0.0; ;
            DuplicateAngleDeg = databaseRow["DuplicateAngleDeg"] != DBNull.Value ? Convert.ToDouble(databaseRow["DuplicateAngleDeg"]) : 0.0; ;
            DuplicateAngleCW = databaseRow["DuplicateAngleCW"] != DBNull.Value ? Convert.ToBoolean(databaseRow["DuplicateAngleCW"]) : false;
            PostTypeString = databaseRow["PostTypeString"] != DBNull.Value ? databaseRow["PostTypeString"].ToString() : "";
            TypeString = databaseRow["TypeString"] != DBNull.Value ? databaseRow["TypeString"].ToString() : "";
        }

        /// <summary>
        /// Writes the broaching values into the given row and then saves the broaching table
        /// straight away, so each call costs a round trip to the database.
        /// </summary>
        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            row["IsLinear"] = IsLinear;
            // RoundGibbsValue is applied to the integer and enum-like fields too, so their values
            // pass through the same rounding path as the lengths.
            row["SelectedOrientation"] = RoundGibbsValue(SelectedOrientation);
            row["BroachToolHolderTypeID"] = RoundGibbsValue(BroachToolHolderTypeID);
            row["TotalLenght"] = RoundGibbsValue(TotalLength);
            row["CutLenght"] = RoundGibbsValue(CutLength);
            row["ShankDiameter"] = RoundGibbsValue(ShankDiameter);
            row["Height"] = RoundGibbsValue(Height);
            row["BroachingWidth"] = RoundGibbsValue(BroachingWidth);
            row["BroachingDiameter"] = RoundGibbsValue(BroachingDiameter);
            row["BroachingTipOffset"] = RoundGibbsValue(BroachingTipOffset);
            row["MaxDiameter"] = RoundGibbsValue(MaxDiameter);
            row["ChamferSize"] = RoundGibbsValue(ChamferSize);
            row["AcrossFlats"] = RoundGibbsValue(AcrossFlats);
            row["AcrossCorners"] = RoundGibbsValue(AcrossCorners);
            row["SideLenght"] = RoundGibbsValue(SideLength);
            row["IncAngle"] = RoundGibbsValue(IncAngle);
            row["TipDist"] = RoundGibbsValue(TipDist);
            row["BroachingSetupAngle"] = RoundGibbsValue(BroachingSetupAngle);
            row["SetupAngleDeg"] = RoundGibbsValue(SetupAngleDeg);
            row["SetupAngleCW"] = SetupAngleCW;
            row["CornerRadiusVal"] = RoundGibbsValue(CornerRadiusVal);
            row["UseCornerRadius"] = RoundGibbsValue(UseCornerRadius);
            row["BroachingSize"] = RoundGibbsValue(BroachingSize);
            row["SolidRef"] = RoundGibbsValue(SolidRef);
            row["SolidTopZ"] = RoundGibbsValue(SolidTopZ);
            row["ToolShapeDefined"] = ToolShapeDefined;
            row["ToolShapeValid"] = ToolShapeValid;
            row["SuportsDuplication"] = SuportsDuplication;
            row["DuplicateType"] = RoundGibbsValue(DuplicateType);
            row["DuplicateCount"] = RoundGibbsValue(DuplicateCount);
            row["DuplicateAngle"] = RoundGibbsValue(DuplicateAngle);
            row["DuplicateAngleDeg"] = RoundGibbsValue(DuplicateAngleDeg);
            row["DuplicateAngleCW"] = DuplicateAngleCW;
            row["PostTypeString"] = PostTypeString;
            row["TypeString"] = TypeString;


            // Called after every field is set so the saved row holds the complete set of values;
            // moving it above the assignments would save stale data.
            SQLServerConnection.Connection.UpdateBroachingTools();


            return row;

        }

        /// <summary>
        /// Reads the broaching fields from the CAM tool at the given position after the base class
        /// has loaded the shared mill fields and gibbsTool.
        /// </summary>
        public override void FromGibbs(int position)
        {
            base.FromGibbs(position);

            // The cast gives null if the tool at this position is not a broaching tool, and the
            // next call then throws.
            gibbisBroachingTool = gibbsTool as  GC_BroachingTool;

            // Marks the record as read from the CAM system instead of loaded from the database.
            BroachingToolID = -99;
            IsLinear = gibbisBroachingTool.IsLinear();

            // Orientation and holder type are enum values stored as integers so they fit integer
            // columns; ToGibbs casts them back.
            SelectedOrientation = (int)gibbsMillTool.GetOrientation();

            /*
             * Gets the structure element for the MillingHolderType selected by the user (Mill or Turn Holder Style).  
             * */
            BroachToolHolderTypeID = (int)gibbsMillTool.GetMillHolderType();

            // returns the total lenght of the broach tool
            TotalLength = gibbisBroachingTool.GetTotalLen();

            // This method returns the length of the cutting edge of the broach.
            CutLength = gibbisBroachingTool.GetCutLen();

            // This accessor method returns the diameter of the tool's shank as entered in the UI.
            ShankDiameter = gibbisBroachingTool.GetShankDia();

            // This method returns the height of the broach insert of the user-defined tool.
            Height = gibbisBroachingTool.GetHeight();

            // Retrieves the width of the broach insert for the user-defined broaching tool.            
            BroachingWidth = gibbisBroachingTool.GetWidth();

            /*
                 * If the diameter of the part or the orbit diameter is set to be driven at tool change, then this method returns this value for the user-defined broaching tool.
                 * If the part or orbit diameter is set to be driven, the the diameters of the local solid and solid collections are updated with the value returned by this method.
                 */
            BroachingDiameter = gibbisBroachingTool.GetDiameter();

            // This method returns the current offset tip value entered in the INFO Dialog.
            BroachingTipOffset = gibbisBroachingTool.GetTipOffset();

            // This accessor returns a maximum diameter that you have entered.
            MaxDiameter = gibbisBroachingTool.GetMaxDia();

            /*
                 * This accessor method returns the value in the Tool Parameters dialog 
                 */
            ChamferSize = gibbisBroachingTool.GetChamferSize();

            // This access returns the width between two flat opposite edges of a square cutting edge defined by the user.
            AcrossFlats = gibbisBroachingTool.GetAcrossFlats();

            // This accessor returns the width between two opposite corners of a square cutting edge defined by the user.
            AcrossCorners = gibbisBroachingTool.GetAcrossCorners();

            // This accessor method returns the length of theidealized "square" cutting edge for the broach. 
            SideLength = gibbisBroachingTool.GetSideLen();

            // This accessor method returns the inclined angle of the broach insert as entered in the UI.
            IncAngle = gibbisBroachingTool.GetIncAng();

            /*
                 * This method returns the Tip Dist Value as stored by the tool object.
                 * This value is the vertical height of the broach tip from the small insert at the end of the broaching tool.
                 */
            TipDist = gibbisBroachingTool.GetTipDist();

            // This accessor returns the setup angle as stored by the broaching tool geometry.
            BroachingSetupAngle = gibbisBroachingTool.GetSetupAngle();

            // This accessor returns the setup angle (as it appears in the Tool Parameters window).
            SetupAngleDeg = gibbisBroachingTool.GetSetupAngleDeg();

            // This method returns the direction flag for the tool setup angle.
            SetupAngleCW = gibbisBroachingTool.GetSetupAngleCW();

            // Corner radius value is carried as it stands; UseCornerRadius decides whether the CAM
            // side applies it.
            CornerRadiusVal = gibbisBroachingTool.GetCornerRadiusVal();

            // This method returns whether or not corner radius may be applied to the multi-sided broach tool.
            UseCornerRadius = gibbisBroachingTool.GetUseCornerRadius();

            // This accessor method returns the size for the user-defined broaching tool as entered in the UI. 
            BroachingSize = gibbisBroachingTool.GetSize();

            // This accessor method returns the solid ID for the entity to use when performing the solid stepdown with broaching.
            SolidRef = gibbisBroachingTool.GetSolidRef();

            // This method returns the selected solid's elevation relative to the Z-axis user level.
            SolidTopZ = gibbisBroachingTool.GetSolidTopZ();

            // These shape and duplication flags are copied for storage; of them ToGibbs writes
            // back only ToolShapeValid and the duplicate settings.
            ToolShapeDefined = gibbisBroachingTool.GetToolShapeDefined();

            ToolShapeValid = gibbisBroachingTool.GetToolShapeValid();

            SuportsDuplication = gibbisBroachingTool.SupportsDuplication();

            DuplicateType = gibbisBroachingTool.GetDuplicateType();

            DuplicateCount = gibbisBroachingTool.GetDuplicateCount();

            // Both the raw duplicate angle and the degree form are stored, but only the degree
            // form and direction flag are sent back in ToGibbs.
            DuplicateAngle = gibbisBroachingTool.GetDuplicateAngle();

            DuplicateAngleDeg = gibbisBroachingTool.GetDuplicateAngleDeg();

            DuplicateAngleCW = gibbisBroachingTool.GetDuplicateAngleCW();

            // Type strings are read for storage only; ToGibbs does not write them back.
            PostTypeString = gibbisBroachingTool.GetPostTypeString();

            TypeString = gibbisBroachingTool.GetTypeString();

        }

        /// <summary>
        /// Pushes the stored values to the CAM broaching tool at the position. The base call comes
        /// first so the shared mill settings and gibbsMillTool are ready before the casts below use
        /// them.
        /// </summary>
        public override void ToGibbs(int position)
        {

            base.ToGibbs(position);

            // The broaching tool object is fetched again by position here instead of reused from
            // an earlier FromGibbs, so this works on an object built from a data row.
            gibbisBroachingTool = API.GetBroachingTool(position);

            // This method takes an orientation type and sets it as the tool's orientation.
            gibbsMillTool.SetOrientation((gc_teMTlOrient)SelectedOrientation);

            /*
            * Sets  the structure element for the MillingHolderType selected by the user (Mill or Turn Holder Style).  
            * */
            gibbsMillTool.SetMillHolderType((gc_teMHolderOpt)BroachToolHolderTypeID);

            // sets the total lenght of the broach tool
            gibbisBroachingTool.SetTotalLen(TotalLength);

            // This method sets the length of the cutting edge of the broach to the value passed in the double argument.
            gibbisBroachingTool.SetCutLen(CutLength);

            // This method sets the diameter of the tool's shank.
            gibbisBroachingTool.SetShankDia(ShankDiameter);

            // This method sets the height of the broach insert of the user-defined tool.
            gibbisBroachingTool.SetHeight(Height);

            // Sets the width of the broach insert for the user-defined broaching tool.            
            gibbisBroachingTool.SetWidth(BroachingWidth);

            // This method sets the diameter for the user-defined broaching tool.
            gibbisBroachingTool.SetDiameter(BroachingDiameter);          

            /*
                 * This method sets the chamfer size shown in the Tool Parameters dialog 
                 */
            gibbisBroachingTool.SetChamferSize(ChamferSize);

            // This method sets the width between two flat opposite edges of a square cutting edge defined by the user.
            gibbisBroachingTool.SetAcrossFlats(AcrossFlats);

            // This method sets the width between two opposite corners of a square cutting edge defined by the user.
            gibbisBroachingTool.SetAcrossCorners(AcrossCorners);

            // This method sets the length of the idealized "square" cutting edge for the broach. 
            gibbisBroachingTool.SetSideLen(SideLength);

            // This method sets the inclined angle of the broach insert.
            gibbisBroachingTool.SetIncAng(IncAngle);

            /*
                 * This method sets the Tip Dist Value stored by the tool object.
                 * This value is the vertical height of the broach tip from the small insert at the end of the broaching tool.
                 */
            gibbisBroachingTool.SetTipDist(TipDist);

            // This method sets the setup angle (as it appears in the Tool Parameters window).
            gibbisBroachingTool.SetSetupAngleDeg(SetupAngleDeg);

            // This method sets the direction flag for the tool setup angle.
            gibbisBroachingTool.SetSetupAngleCW(SetupAngleCW);

            gibbisBroachingTool.SetCornerRadiusVal(CornerRadiusVal);

            // This method sets whether or not corner radius may be applied to the multi-sided broach tool.
            gibbisBroachingTool.SetUseCornerRadius(UseCornerRadius);

            // This method sets the size for the user-defined broaching tool. 
            gibbisBroachingTool.SetSize(BroachingSize);

            // This method sets the solid ID for the entity to use when performing the solid stepdown with broaching.
            gibbisBroachingTool.SetSolidRef(SolidRef);

            // This method sets the selected solid's elevation relative to the Z-axis user level.
            gibbisBroachingTool.SetSolidTopZ(SolidTopZ);

            // Only the validity flag is set; ToolShapeDefined and SupportsDuplication are
            // read-only as far as this class goes.
            gibbisBroachingTool.SetToolShapeValid(ToolShapeValid);

            // This method sets the type of tool duplication for the broaching tool.
            gibbisBroachingTool.SetDuplicateType(DuplicateType);

            // This method sets the current duplicate count for the broaching tool.
            gibbisBroachingTool.SetDuplicateCount(DuplicateCount);
 
            // This method sets the current duplicate angle (in degrees) for the broaching tool.
            gibbisBroachingTool.SetDuplicateAngleDeg(DuplicateAngleDeg);

            // This method sets the direction flag for the current duplicate angle of the broaching tool.
            gibbisBroachingTool.SetDuplicateAngleCW(DuplicateAngleCW);
        }
        
    }
}
