/*
 * Maps a mill cutting tool between two forms: a DataSet tool row with a linked row in the mill
 * tool shank table, and a GC_MillTool object held at a numbered position. FromDataRow and
 * FromGibbs fill the same set of properties, and ToDataRow and ToGibbs write them back out. Each
 * of the four first calls the base Tool version for the shared fields. The shank is held as one of
 * the MillShank subclasses, chosen by ShankType. A MillToolShankID of -99 marks a shank not yet
 * stored, so ToDataRow inserts a new shank row instead of updating one.
 */
using System;
using JalnoVia.PelveTo;
using ToolManager.Database;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Tools
{
    /// <summary>
    /// Only MillToolShankID and BroachingToolID have public setters; every other property is set
    /// only by FromDataRow or FromGibbs.
    /// </summary>
    public class MillTool : Tool
    {
        /// <summary>
        /// Holds whichever tool object was last used: FromGibbs casts it from the base gibbsTool,
        /// and ToGibbs fetches it through API.GetMillTool.
        /// </summary>
        protected GC_MillTool gibbsMillTool;

        public MillShank Shank { get; private set; }
        /// <summary>
        /// A value of -99 means no shank row is stored yet; ToDataRow replaces it with the key of
        /// the row it inserts.
        /// </summary>
        public int MillToolShankID { get; set; }
        /// <summary>
        /// Read from the ToolID column, and set to -99 when that column is DBNull.
        /// </summary>
        public int BroachingToolID { get; set; }
        public MillOptions Options { get; private set; }
        public Direction SpindleDirection { get; private set; }
        public MillToolOrientation Orientation { get; private set; }
        public MillToolHolderType MillHolderType { get; private set; }
        public MillToolFrontHolderType FrontHolderType { get; private set; }
        public double LeadTip { get; private set; }
        public double TopCornerRadius { get; private set; }
        public double CornerRadius { get; private set; }
        public double Radius { get; private set; }
        public int NumberOfFlutes { get; private set; }
        public double Length { get; private set; }
        public double FluteLength { get; private set; }
        public double FluteRadius { get; private set; }
        public bool SupportsOptions { get; private set; }
        public bool HasOptions { get; private set; }
        public double TipRadius { get; private set; }
        public double DraftAngle { get; private set; }
        public bool SyncShankNFluteRadius { get; private set; }
        public int CutterRadiusCompensationOffset { get; private set; }
        public double Pitch { get; private set; }
        public double ThreadsPerInch { get; private set; }


        /// <summary>
        /// Reads the tool row plus its shank row. Nullable numbers fall back to 0, flags to false
        /// and IDs to -99. The spindle direction, holder type and front holder type columns are
        /// converted with no DBNull check, so a DBNull there makes Convert.ToInt32 throw.
        /// </summary>
        public override void FromDataRow(System.Data.DataRow row)
        {
            base.FromDataRow(row);
            BroachingToolID = row["ToolID"] != DBNull.Value ? Convert.ToInt32(row["ToolID"]) : -99;
            MillToolShankID = row["MillToolShankID"] != DBNull.Value ? Convert.ToInt32(row["MillToolShankID"]) : -99;

            //main shank
            var shankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find((row["MillToolShankID"]));
            // When Find returns no row, Shank is left as it was, so a fresh object keeps a null
            // Shank.
            if (shankRow != null)
            {
                // ShankTypeID is cast straight to the enum; any value outside the four handled
                // cases reaches the default branch and throws ArgumentOutOfRangeException.
                var shankType = (ShankType)(Convert.ToInt32(shankRow["ShankTypeID"]));

                switch (shankType)
                {
                    case ShankType.StraightShank:
                        Shank = new StraightShank
                        {
                            Type = ShankType.StraightShank,
                            Radius = shankRow["Radius"] != DBNull.Value ? Convert.ToDouble(shankRow["Radius"]) : 0,
                            Length = shankRow["Length"] != DBNull.Value ? Convert.ToDouble(shankRow["Length"]) : 0
                        };
                        break;
                    case ShankType.TaperShank:
                        // A tapered shank reads the same neck and top radius columns as a stepped
                        // shank, plus the two taper columns.
                        Shank = new TaperedShank
                        {
                            Type = ShankType.TaperShank,
                            Radius = shankRow["Radius"] != DBNull.Value ? Convert.ToDouble(shankRow["Radius"]) : 0,
                            Length = shankRow["Length"] != DBNull.Value ? Convert.ToDouble(shankRow["Length"]) : 0,
                            TopRadius = shankRow["TopRadius"] != DBNull.Value ? Convert.ToDouble(shankRow["TopRadius"]) : 0,
                            NeckLength = shankRow["NeckLength"] != DBNull.Value ? Convert.ToDouble(shankRow["NeckLength"]) : 0,
                            NeckRadius = shankRow["NeckRadius"] != DBNull.Value ? Convert.ToDouble(shankRow["NeckRadius"]) : 0,
                            TaperAngle = shankRow["TaperAngle"] != DBNull.Value ? Convert.ToDouble(shankRow["TaperAngle"]) : 0,
                            TaperLength = shankRow["TaperLength"] != DBNull.Value ? Convert.ToDouble(shankRow["TaperLength"]) : 0
                        };
                        break;
                    case ShankType.StepShank:
                        Shank = new SteppedShank
                        {
                            Type = ShankType.StepShank,
                            Radius = shankRow["Radius"] != DBNull.Value ? Convert.ToDouble(shankRow["Radius"]) : 0,
                            Length = shankRow["Length"] != DBNull.Value ? Convert.ToDouble(shankRow["Length"]) : 0,
                            TopRadius = shankRow["TopRadius"] != DBNull.Value ? Convert.ToDouble(shankRow["TopRadius"]) : 0,
                            NeckLength = shankRow["NeckLength"] != DBNull.Value ? Convert.ToDouble(shankRow["NeckLength"]) : 0,
                            NeckRadius = shankRow["NeckRadius"] != DBNull.Value ? Convert.ToDouble(shankRow["NeckRadius"]) : 0
                        };
                        break;
                    case ShankType.UndefinedShank:
                        // An undefined shank keeps only its type; its radius and length stay at
                        // their defaults.
                        Shank = new MillShank { Type = ShankType.UndefinedShank };
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Options are built from this same tool row, and only when the flag is true; otherwise
            // Options keeps its previous value.
            SupportsOptions = row["SupportsOptions"] != DBNull.Value ? Convert.ToBoolean(row["SupportsOptions"]) : false;
            if (SupportsOptions)//options only for some mill tools
                Options = MillOptions.FromDataRow(row);

            SpindleDirection = (Direction)Convert.ToInt32(row["MillToolSpindleDirectionID"]);
            // Orientation is the only enum column here allowed to be DBNull; in that case the
            // property keeps its previous value.
            if(row["MillToolOrientationID"] != DBNull.Value)
                Orientation = (MillToolOrientation)Convert.ToInt32(row["MillToolOrientationID"]);
            MillHolderType = (MillToolHolderType)Convert.ToInt32(row["MillToolHolderTypeID"]);
            FrontHolderType = (MillToolFrontHolderType)Convert.ToInt32(row["MillToolFrontHolderTypeID"]);

            LeadTip = row["LeadTip"] != DBNull.Value ? Convert.ToDouble(row["LeadTip"]) : 0;
            TopCornerRadius = row["TopCornerRadius"] != DBNull.Value ? Convert.ToDouble(row["TopCornerRadius"]) : 0;
            CornerRadius = row["CornerRadius"] != DBNull.Value ? Convert.ToDouble(row["CornerRadius"]) : 0;
            Radius = row["Radius"] != DBNull.Value ? Convert.ToDouble(row["Radius"]) : 0;
            NumberOfFlutes = row["NumberOfFlutes"] != DBNull.Value ? Convert.ToInt32(row["NumberOfFlutes"]) : 0;
            Length = row["Length"] != DBNull.Value ? Convert.ToDouble(row["Length"]) : 0;
            FluteLength = row["FluteLength"] != DBNull.Value ? Convert.ToDouble(row["FluteLength"]) : 0;
            FluteRadius = row["FluteRadius"] != DBNull.Value ? Convert.ToDouble(row["FluteRadius"]) : 0;

            HasOptions = row["HasOptions"] != DBNull.Value ? Convert.ToBoolean(row["HasOptions"]) : false;
            TipRadius = row["TipRadius"] != DBNull.Value ? Convert.ToDouble(row["TipRadius"]) : 0;
            DraftAngle = row["DraftAngle"] != DBNull.Value ? Convert.ToDouble(row["DraftAngle"]) : 0;
            SyncShankNFluteRadius = row["SyncShankNFluteRadius"] != DBNull.Value ? Convert.ToBoolean(row["SyncShankNFluteRadius"]) : false;
            // The offset is stored under the column name CRCOffset.
            CutterRadiusCompensationOffset = row["CRCOffset"] != DBNull.Value ? Convert.ToInt32(row["CRCOffset"]) : 0;
            
            Pitch = row["Pitch"] != DBNull.Value ? Convert.ToDouble(row["Pitch"]) : 0;
            ThreadsPerInch = row["ThreadsPerInch"] != DBNull.Value ? Convert.ToDouble(row["ThreadsPerInch"]) : 0;
        }

        /// <summary>
        /// Writes the shank row first, because the tool row needs the shank's key, then fills the
        /// tool columns. Doubles pass through RoundGibbsValue, while counts, IDs, enums and flags
        /// are written as they are. Returns the row that the base and options calls handed back.
        /// </summary>
        public override System.Data.DataRow ToDataRow(System.Data.DataRow row)
        {
            row = base.ToDataRow(row);

            System.Data.DataRow shankRow;
            // A value of -99 creates a new shank row; any other value looks up the existing row by
            // key.
            if (MillToolShankID == -99)
                shankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].NewRow(); //new Shank
            else
                shankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find((MillToolShankID)); //update Shank

            // With no Shank, the shank row is still added or updated below, just with no new
            // values written.
            if(Shank != null)
            {
                shankRow["ShankTypeID"] = (int)Shank.Type;
                shankRow["Radius"] = RoundGibbsValue(Shank.Radius);
                shankRow["Length"] = RoundGibbsValue(Shank.Length);

                // Type, radius and length are written above for every type. So the straight case
                // adds nothing, and an undefined shank, which has no case, stores only those three
                // columns.
                switch (Shank.Type)
                {
                    case ShankType.StraightShank:
                        break;
                    case ShankType.TaperShank:
                        var taperedSteppedShank = Shank as TaperedShank;
                        shankRow["TopRadius"] = RoundGibbsValue(taperedSteppedShank.TopRadius);
                        shankRow["NeckLength"] = RoundGibbsValue(taperedSteppedShank.NeckLength);
                        shankRow["NeckRadius"] = RoundGibbsValue(taperedSteppedShank.NeckRadius);
                        shankRow["TaperAngle"] = RoundGibbsValue(taperedSteppedShank.TaperAngle);
                        shankRow["TaperLength"] = RoundGibbsValue(taperedSteppedShank.TaperLength);
                        break;
                    case ShankType.StepShank:
                        var steppedShank = Shank as SteppedShank;
                        shankRow["TopRadius"] = RoundGibbsValue(steppedShank.TopRadius);
                        shankRow["NeckLength"] = RoundGibbsValue(steppedShank.NeckLength);
                        shankRow["NeckRadius"] = RoundGibbsValue(steppedShank.NeckRadius);
                        break;
                }
            }

            // Only a new row is added to the table and sent through InsertMillToolShanks, and the
            // key is read from shankRow after that call.
            if (MillToolShankID == -99)
            {
                SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Add(shankRow);
                SQLServerConnection.Connection.InsertMillToolShanks();
            }
            // Both the tool row and MillToolShankID take the shank row's key, so a second
            // ToDataRow call updates the same shank row instead of inserting another.
            row["MillToolShankID"] = shankRow["MillToolShankID"];
            MillToolShankID = Convert.ToInt32(shankRow["MillToolShankID"].ToString());
            // Runs for new and existing shanks alike, after the key has been copied.
            SQLServerConnection.Connection.UpdateMillToolShanks();

            // Options write into the same tool row and return it, which is why row is reassigned.
            if (SupportsOptions)//options only for some mill tools
                row = Options.ToDataRow(row);

            row["MillToolSpindleDirectionID"] = (int)SpindleDirection;
            // Orientation is written as an int every time, even though FromDataRow accepts DBNull
            // in this column.
            row["MillToolOrientationID"] = (int)Orientation;
            row["MillToolHolderTypeID"] = (int)MillHolderType;
            row["MillToolFrontHolderTypeID"] = (int)FrontHolderType;
            row["LeadTip"] = RoundGibbsValue(LeadTip);
            row["TopCornerRadius"] = RoundGibbsValue(TopCornerRadius);
            row["CornerRadius"] = RoundGibbsValue(CornerRadius);
            row["Radius"] = RoundGibbsValue(Radius);
            row["NumberOfFlutes"] = NumberOfFlutes;
            row["Length"] = RoundGibbsValue(Length);
            row["FluteLength"] = RoundGibbsValue(FluteLength);
            row["FluteRadius"] = RoundGibbsValue(FluteRadius);
            row["SupportsOptions"] = SupportsOptions;
            row["HasOptions"] = HasOptions;
            row["TipRadius"] = RoundGibbsValue(TipRadius);
            row["DraftAngle"] = RoundGibbsValue(DraftAngle);
            row["SyncShankNFluteRadius"] = SyncShankNFluteRadius;
            row["CRCOffset"] = CutterRadiusCompensationOffset;
            row["Pitch"] = RoundGibbsValue(Pitch);
            row["ThreadsPerInch"] = RoundGibbsValue(ThreadsPerInch);

            return row;
        }

        /// <summary>
        /// Reads every mill property from the GC_MillTool behind the base gibbsTool field; the cast
        /// comes after base.FromGibbs(position) has run.
        /// </summary>
        public override void FromGibbs(int position)
        {
            base.FromGibbs(position);
            gibbsMillTool = gibbsTool as GC_MillTool;
            // Marks the shank as unsaved, so the next ToDataRow inserts a new shank row rather
            // than updating one.
            MillToolShankID = -99; //brand new

            //shank
            Shank = MillShank.GetMillShank(gibbsMillTool.GetShank());
            // The shank's length and units are set after GetMillShank builds it, and the units
            // follow the tool's Units.
            Shank.Length = gibbsMillTool.GetShankLen();
            Shank.Units = Units;

            //options
            if (gibbsMillTool.SupportOptions())
            {
                // The options' units follow the tool's Units, as the shank's units do.
                Options = MillOptions.GetMillOptions(gibbsMillTool.GetOptionsPtr());
                Options.Units = Units;
            }
            else
            {
                // Cleared so that options from an earlier load do not remain.
                Options = null;
            }

            // Each value is cast by number to the local enum, and ToGibbs casts back to the gc_te
            // types the same way, so a round trip keeps each number unchanged.
            SpindleDirection = (Direction)gibbsMillTool.GetSpindleDir();
            Orientation = (MillToolOrientation)gibbsMillTool.GetOrientation();
            MillHolderType = (MillToolHolderType)gibbsMillTool.GetMillHolderType();
            FrontHolderType = (MillToolFrontHolderType)gibbsMillTool.GetFrontHolderType();

            LeadTip = gibbsMillTool.GetLeadTip();
            TopCornerRadius = gibbsMillTool.GetTopCornerRad();
            CornerRadius = gibbsMillTool.GetCornerRad();
            Radius = gibbsMillTool.GetRad();
            NumberOfFlutes = gibbsMillTool.GetNumFlutes(); ;
            Length = gibbsMillTool.GetLen();
            FluteLength = gibbsMillTool.GetFluteLen();
            FluteRadius = gibbsMillTool.GetFluteRad();
            // Comes from the same call that decided above whether to build Options, so the flag
            // and Options stay in step.
            SupportsOptions = gibbsMillTool.SupportOptions();
            HasOptions = gibbsMillTool.GetOptions();
            TipRadius = gibbsMillTool.GetTipRad();
            DraftAngle = gibbsMillTool.GetDraftAngle();
            SyncShankNFluteRadius = gibbsMillTool.SyncShankNFluteRad();
            CutterRadiusCompensationOffset = gibbsMillTool.GetCRCOffset();
            Pitch = gibbsMillTool.GetPitch();
            ThreadsPerInch = gibbsMillTool.GetTPI();
        }

        /// <summary>
        /// Writes the properties into the GC_MillTool that API.GetMillTool(position) returns, after
        /// the base call. The shank goes first, then the options, then the remaining values, with a
        /// narrower set for form mill tools.
        /// </summary>
        public override void ToGibbs(int position)
        {
            base.ToGibbs(position);
            gibbsMillTool = API.GetMillTool(position);

            //shank
            switch (Shank.Type)
            {
                // Each case sets the radius, units and shank type before casting GetShank() to the
                // subtype, so the cast comes only after the type is set to match.
                case ShankType.StepShank:
                    gibbsMillTool.GetShank().SetRad(Shank.Radius);
                    gibbsMillTool.GetShank().SetUnits((gc_teToolUnits)Units);
                    gibbsMillTool.SetShankType((gc_teShankType)Shank.Type);
                    var steppedShank = Shank as SteppedShank;
                    ((GC_SteppedShank)gibbsMillTool.GetShank()).SetNeckLen(steppedShank.NeckLength);
                    ((GC_SteppedShank)gibbsMillTool.GetShank()).SetNeckRad(steppedShank.NeckRadius);
                    ((GC_SteppedShank)gibbsMillTool.GetShank()).SetTopRad(steppedShank.TopRadius);
                    break;
                // A straight shank needs only the radius, units and type.
                case ShankType.StraightShank:
                    gibbsMillTool.GetShank().SetRad(Shank.Radius);
                    gibbsMillTool.GetShank().SetUnits((gc_teToolUnits)Units);
                    gibbsMillTool.SetShankType((gc_teShankType)Shank.Type);
                    break;
                case ShankType.TaperShank:
                    gibbsMillTool.GetShank().SetRad(Shank.Radius);
                    gibbsMillTool.GetShank().SetUnits((gc_teToolUnits)Units);
                    gibbsMillTool.SetShankType((gc_teShankType)Shank.Type);
                    var taperedShank = Shank as TaperedShank;
                    ((GC_TaperedShank)gibbsMillTool.GetShank()).SetNeckLen(taperedShank.NeckLength);
                    ((GC_TaperedShank)gibbsMillTool.GetShank()).SetNeckRad(taperedShank.NeckRadius);
                    ((GC_TaperedShank)gibbsMillTool.GetShank()).SetTopRad(taperedShank.TopRadius);
                    ((GC_TaperedShank)gibbsMillTool.GetShank()).SetTaperAngle(taperedShank.TaperAngle);
                    ((GC_TaperedShank)gibbsMillTool.GetShank()).SetTaperLen(taperedShank.TaperLength);
                    break;
            }
            // Length is set for every shank type, including an undefined one, which has no case in
            // the switch.
            gibbsMillTool.SetShankLen(Shank.Length);

            //options
            if (SupportsOptions && gibbsMillTool.GetOptionsPtr() != null)
            {
                // Options are written only when the tool supports them and GetOptionsPtr returns a
                // pointer.
                Options.ToGibbs(gibbsMillTool.GetOptionsPtr());
            }

            // For 2D and 3D form mill tools, only direction, orientation, holder types, flute
            // count and CRC offset are sent. Radius, lengths, corner and tip values, draft angle,
            // pitch and TPI are not written for them.
            if (ToolType == ToolTypes._2DFormMT || ToolType == ToolTypes._3DFormMT)
            {
                gibbsMillTool.SetSpindleDir((gc_teDirection)SpindleDirection);
                gibbsMillTool.SetOrientation((gc_teMTlOrient)Orientation);
                gibbsMillTool.SetMillHolderType((gc_teMHolderOpt)MillHolderType);
                gibbsMillTool.SetFrontHolderType((gc_teMHolderDesc)FrontHolderType);
                gibbsMillTool.SetNumFlutes(NumberOfFlutes);
                gibbsMillTool.SetCRCOffset(CutterRadiusCompensationOffset);
            }
            else
            {
                gibbsMillTool.SetSpindleDir((gc_teDirection)SpindleDirection);
                gibbsMillTool.SetOrientation((gc_teMTlOrient)Orientation);
                gibbsMillTool.SetMillHolderType((gc_teMHolderOpt)MillHolderType);
                gibbsMillTool.SetFrontHolderType((gc_teMHolderDesc)FrontHolderType);
                gibbsMillTool.SetRad(Radius);
                gibbsMillTool.SetLeadTip(LeadTip);
                gibbsMillTool.SetTopCornerRad(TopCornerRadius);
                gibbsMillTool.SetCornerRad(CornerRadius);
                gibbsMillTool.SetNumFlutes(NumberOfFlutes);
                gibbsMillTool.SetLen(Length);
                gibbsMillTool.SetFluteLen(FluteLength);
                gibbsMillTool.SetFluteRad(FluteRadius);
                gibbsMillTool.SetOptions(HasOptions);
                gibbsMillTool.SetTipRad(TipRadius);
                gibbsMillTool.SetDraftAngle(DraftAngle);
                gibbsMillTool.SetCRCOffset(CutterRadiusCompensationOffset);

                // Pitch and threads per inch are sent only when nonzero, so a 0 from a DBNull
                // column leaves the tool's current value. For example, Pitch 0 with ThreadsPerInch
                // 20 calls only SetTPI.
                if(Math.Abs(Pitch) > 0)
                    gibbsMillTool.SetPitch(Pitch);
                if (Math.Abs(ThreadsPerInch) > 0)
                    gibbsMillTool.SetTPI(ThreadsPerInch);
           }
       }
    }
}
