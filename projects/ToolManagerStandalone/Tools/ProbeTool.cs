using Tables = ToolManager.Database.Tables;
namespace ToolManager.Tools
{
    #region Using Directives

    #region Using System
    using System.Data;
    #endregion

    #region Using TMDatabase
    using ToolManager.Database;
    #endregion

    #region Using JalnoVia
    using JalnoVia.PelveTo;
    #endregion

    #endregion

    /// <summary>
    /// Generic class for Gibbs Probe tools
    /// </summary>
    public class ProbeTool : Tool
    {
        /// <summary>
        /// Holds the tray probe tool most recently fetched by FromGibbs or ToGibbs. It is replaced
        /// on every call.
        /// </summary>
        protected GC_ProbeTool gibbisProbeTool;

        public int ProbeToolID
        {
            get;
            set;
        }
        public int ProbeToolShankID
        {
            get;
            set;
        }
        public MillShank Shank
        {
            get;
            private set;
        }
        public ShankType ShankType
        {
            get;
            private set;
        }
        public MillToolOrientation Orientation
        {
            get;
            private set;
        }
        public MillToolOrientation VectorOrientation
        {
            get;
            private set;
        }
        public MillToolHolderType MillHolderType
        {
            get;
            private set;
        }
        public MillToolFrontHolderType FrontHolderType
        {
            get;
            private set;
        }
        public ToolHolderType ToolHolderType
        {
            get;
            private set;
        }
        public double ShankRad
        {
            get;
            private set;
        }
        public double ShankLen
        {
            get;
            private set;
        }
        public double Len
        {
            get;
            private set;
        }
        public double TipLen
        {
            get;
            private set;
        }
        public double TipRad
        {
            get;
            private set;
        }
        public double MaxDeflection
        {
            get;
            private set;
        }
        public int CRCOffset
        {
            get;
            private set;
        }
        public int RawCRCOffset
        {
            get;
            private set;
        }
        public string PostTypeString
        {
            get;
            private set;
        }
        public string TypeString
        {
            get;
            private set;
        }
        public double EffectiveToolLen
        {
            get;
            private set;
        }
        public double StickOutLen
        {
            get;
            private set;
        }
        public double ZOffset
        {
            get;
            private set;
        }

        /// <summary>
        /// Builds the tool from a probe row. That row's ProbeToolShankID must match a row in the
        /// MillToolShanks table that is already loaded.
        /// </summary>
        public ProbeTool(DataRow row)
        {
            FromDataRow(row);
        }
        /// <summary>
        /// Leaves every property at its default, including ProbeToolShankID at 0 rather than -99,
        /// and Shank null.
        /// </summary>
        public ProbeTool()
        {
        }
        /// <summary>
        /// Builds the tool from the tray slot at gibbsPosition.
        /// </summary>
        public ProbeTool(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #region Virtual Methods

        /// <summary>
        /// Virtual method for Converting DataRow to a Generic ProbeTool
        /// </summary>
        /// <param name="row"></param>
        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // A null shank key is turned into -99, the same marker FromGibbs uses, so a later
            // ToDataRow takes the insert path and creates a new shank record.
            ProbeToolShankID = row["ProbeToolShankID"] != System.DBNull.Value ? System.Convert.ToInt32(row["ProbeToolShankID"]) : -99;
            // The shank row is looked up by the raw column value, and its ShankTypeID decides
            // which concrete shank class is built below.
            DataRow myRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find(row["ProbeToolShankID"]);

            //call DataRow method cast to the specific shank type.
            ShankType _type = myRow != null ? (ShankType)System.Convert.ToInt32(myRow["ShankTypeID"]) : ShankType.UndefinedShank;
            switch (_type)
            {
                case ShankType.UndefinedShank:
                    {
                        Shank = new MillShank()
                        {
                            Type = ShankType.UndefinedShank,
                        };
                        break;
                    }
                case ShankType.StraightShank:
                    {
                        Shank = new StraightShank()
                        {
                            Type = ShankType.StraightShank,
                            Radius = myRow["Radius"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["Radius"]) : 0,
                            Length = myRow["Length"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["Length"]) : 0,
                        };
                        break;
                    }
                case ShankType.TaperShank:
                    {
                        Shank = new TaperedShank()
                        {
                            Type = ShankType.TaperShank,
                            Radius = myRow["Radius"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["Radius"]) : 0,
                            Length = myRow["Length"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["Length"]) : 0,
                            TopRadius = myRow["TopRadius"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["TopRadius"]) : 0,
                            NeckLength = myRow["NeckLength"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["NeckLength"]) : 0,
                            NeckRadius = myRow["NeckRadius"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["NeckRadius"]) : 0,
                            TaperAngle = myRow["TaperAngle"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["TaperAngle"]) : 0,
                            TaperLength = myRow["TaperLength"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["TaperLength"]) : 0,
                        };
                        break;
                    }
                case ShankType.StepShank:
                    {
                        Shank = new SteppedShank()
                        {
                            Type = ShankType.StepShank,
                            Radius = myRow["Radius"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["Radius"]) : 0,
                            Length = myRow["Length"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["Length"]) : 0,
                            TopRadius = myRow["TopRadius"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["TopRadius"]) : 0,
                            NeckLength = myRow["NeckLength"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["NeckLength"]) : 0,
                            NeckRadius = myRow["NeckRadius"] != System.DBNull.Value ? System.Convert.ToDouble(myRow["NeckRadius"]) : 0,
                        };
                        break;
                    }
                default:
                    // An unknown ShankTypeID stops the load here rather than leaving Shank unset,
                    // because ToDataRow and ToGibbs both read Shank.Type.
                    throw new System.ArgumentOutOfRangeException();
            }

            // This ShankType comes from the probe row and is stored independently of Shank.Type,
            // which comes from the shank table. The code never requires the two to agree.
            ShankType = (ShankType)System.Convert.ToInt32(row["ProbeToolShankTypeID"]);
            Orientation = (MillToolOrientation)System.Convert.ToInt32(row["ProbeToolOrientationID"]);
            VectorOrientation = (MillToolOrientation)System.Convert.ToInt32(row["ProbeToolVectorOrientationID"]);
            MillHolderType = (MillToolHolderType)System.Convert.ToInt32(row["ProbeToolHolderTypeID"]);
            FrontHolderType = (MillToolFrontHolderType)System.Convert.ToInt32(row["ProbeToolFrontHolderTypeID"]);
            ToolHolderType = (ToolHolderType)System.Convert.ToInt32(row["ProbeToolToolHolderTypeID"]);

            ShankRad = row["ShankRad"] != System.DBNull.Value ? System.Convert.ToDouble(row["ShankRad"]) : 0;
            ShankLen = row["ShankLen"] != System.DBNull.Value ? System.Convert.ToDouble(row["ShankLen"]) : 0;
            Len = row["Len"] != System.DBNull.Value ? System.Convert.ToDouble(row["Len"]) : 0;
            TipLen = row["TipLen"] != System.DBNull.Value ? System.Convert.ToDouble(row["TipLen"]) : 0;
            TipRad = row["TipRad"] != System.DBNull.Value ? System.Convert.ToDouble(row["TipRad"]) : 0;
            MaxDeflection = row["MaxDeflection"] != System.DBNull.Value ? System.Convert.ToDouble(row["MaxDeflection"]) : 0;
            // Null numeric columns load as 0 and null strings as empty, so a sparse row still
            // produces a complete tool.
            CRCOffset = row["ProbeCRCOffset"] != System.DBNull.Value ? System.Convert.ToInt32(row["ProbeCRCOffset"]) : 0;
            RawCRCOffset = row["RawCRCOffset"] != System.DBNull.Value ? System.Convert.ToInt32(row["RawCRCOffset"]) : 0;
            PostTypeString = row["ProbePostTypeString"] != System.DBNull.Value ? row["ProbePostTypeString"].ToString() : "";
            TypeString = row["ProbeTypeString"] != System.DBNull.Value ? row["ProbeTypeString"].ToString() : "";

            EffectiveToolLen = row["EffectiveToolLen"] != System.DBNull.Value ? System.Convert.ToDouble(row["EffectiveToolLen"]) : 0;
            StickOutLen = row["StickOutLen"] != System.DBNull.Value ? System.Convert.ToDouble(row["StickOutLen"]) : 0;
            ZOffset = row["ZOffset"] != System.DBNull.Value ? System.Convert.ToDouble(row["ZOffset"]) : 0;
        }

        /// <summary>
        /// Virtual method for converting generic tool class to a DataRow
        /// Usees DAtaAdapters base class to update or insert data into appropriate tables.
        /// </summary>
        /// <param name="row"></param>
        ///The code is used to test for having new child class row inserted into the datatable.
        ///The child row may be a new row, or may be an existing row that is calling to be updated.
        ///If it is a new row, it has to be inserted, or the insert statement will error with
        ///an input parameter error because no parameters are filled from the child class.
        /// <returns></returns>
        public override DataRow ToDataRow(DataRow row)
        {
            // The base columns are written first. The probe-specific columns below are then added
            // to the row the base class returned.
            row = base.ToDataRow(row);

            //chidl tool needs parent tool id first, not available, since this represents the child variable
            #region MillToolShanks
            DataRow shankRow;
            //retrieve the shank row from the child tool not the DataSet.tables.row(0);
            //set the FKProbeToolShankID of the child column = PKProbeShankID of the shank row.
            if (ProbeToolShankID == -99)
            {
                //if the shank row has never been inserted into the table than it will have an unknown PKProbeShankID
                //Create a new ShankRow.
                shankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].NewRow();
            }
            else
            {
                //If the shank row was found in the table, the child why index = PKProbeShankID of the found shank row
                //the child will use this index to retrieve the right shank.
                shankRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find(ProbeToolShankID);
            }
            //sets the shankRow data or adds to a the new shank row data.
            // A new probe (CreateToolByToolClassId) has no Shank yet: its shank row keeps its values.
            if (Shank != null)
            {
                shankRow["ShankTypeID"] = Shank.Type;
                // Radius and Length are written for every shank type. The type-specific columns are
                // written only for stepped and tapered shanks. Columns that are not assigned keep
                // whatever the reused row already held.
                shankRow["Radius"] = RoundGibbsValue(Shank.Radius);
                shankRow["Length"] = RoundGibbsValue(Shank.Length);
            }
            switch (Shank?.Type)
            {
                case ShankType.UndefinedShank:
                    {
                        break;
                    }
                case ShankType.StraightShank:
                    {
                        break;
                    }
                case ShankType.StepShank:
                    {
                        // The as-cast depends on Shank being a SteppedShank whenever Type is
                        // StepShank, which FromDataRow's switch ensures. If the two did not match,
                        // shank would be null here.
                        var shank = Shank as SteppedShank;
                        shankRow["TopRadius"] = RoundGibbsValue(shank.TopRadius);
                        shankRow["NeckLength"] = RoundGibbsValue(shank.NeckLength);
                        shankRow["NeckRadius"] = RoundGibbsValue(shank.NeckRadius);
                        break;
                    }
                case ShankType.TaperShank:
                    {
                        var shank = Shank as TaperedShank;
                        shankRow["TopRadius"] = RoundGibbsValue(shank.TopRadius);
                        shankRow["NeckLength"] = RoundGibbsValue(shank.NeckLength);
                        shankRow["NeckRadius"] = RoundGibbsValue(shank.NeckRadius);
                        shankRow["TaperAngle"] = RoundGibbsValue(shank.TaperAngle);
                        shankRow["TaperLength"] = RoundGibbsValue(shank.TaperLength);
                        break;
                    }
            }
            //if the row is a brand new row, add the new row to the MillTooShanks table in the Dataset.
            //and make a call to insert it into the DataBase as well
            if (ProbeToolShankID == -99)
            {
                // A new shank row must be added to the DataSet table before InsertMillToolShanks
                // runs, so the insert has a row to send and can fill in its MillToolShankID.
                SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.MillToolShanks.TableName].Rows.Add(shankRow);
                // The insert is followed by UpdateMillToolShanks in every case, so an existing
                // shank row is saved through the same call that runs after an insert.
                SQLServerConnection.Connection.InsertMillToolShanks();
            }
            //update the row that already exist
            SQLServerConnection.Connection.UpdateMillToolShanks();
            //make a refernece on the child tool to the shank in the generic tool class/table
            row["ProbeToolShankID"] = shankRow["MillToolShankID"]; // This Gets replaced with the new ShankID during execution.
            // The shank key is read back only after the insert or update. From then on the probe
            // row and ProbeToolShankID both point at the stored shank, so saving this object again
            // updates that shank instead of inserting another one.
            ProbeToolShankID = System.Convert.ToInt32(shankRow["MillToolShankID"].ToString());
            #endregion
            //create the reference to the shank, values are to the shank
            row["ProbeToolShankTypeID"] = (int)ShankType;
            // Orientation and holder types are assigned as enum values, while the shank type above
            // is cast to int explicitly. Each column receives the enum's underlying number.
            row["ProbeToolOrientationID"] = Orientation;
            row["ProbeToolVectorOrientationID"] = VectorOrientation;
            row["ProbeToolHolderTypeID"] = MillHolderType;
            row["ProbeToolFrontHolderTypeID"] = FrontHolderType;
            row["ProbeToolToolHolderTypeID"] = ToolHolderType;
            // Lengths and radii pass through RoundGibbsValue before storage, so a value read back
            // from the database can differ slightly from the tray value. The CRC offsets are
            // integers and are stored unchanged.
            row["ShankRad"] = RoundGibbsValue(ShankRad);
            row["ShankLen"] = RoundGibbsValue(ShankLen);
            row["Len"] = RoundGibbsValue(Len);
            row["TipLen"] = RoundGibbsValue(TipLen);
            row["TipRad"] = RoundGibbsValue(TipRad);
            row["MaxDeflection"] = RoundGibbsValue(MaxDeflection);
            row["ProbeCRCOffset"] = CRCOffset;
            row["RawCRCOffset"] = RawCRCOffset;
            row["ProbePostTypeString"] = PostTypeString;
            row["ProbeTypeString"] = TypeString;
            row["EffectiveToolLen"] = RoundGibbsValue(EffectiveToolLen);
            row["StickOutLen"] = RoundGibbsValue(StickOutLen);
            row["ZOffset"] = RoundGibbsValue(ZOffset);

            return row;
        }

        /// <summary>
        /// Virtual method for converting Gibbs tool to a generic probe tool
        /// </summary>
        /// <param name="position"></param>
        public override void FromGibbs(int position)
        {
            base.FromGibbs(position);
            //Call static Api method to return a gibs probe tool from the Gibbs ToolTray using the postion as an index
            gibbisProbeTool = API.GetProbeTool(position);

            // A tool read from the tray has no shank record yet. -99 marks this so that ToDataRow
            // creates one.
            ProbeToolShankID = -99;
            //call method to create a specific tyoe of shank object from the shank type of the Gibbs ProbeTool
            Shank = MillShank.GetMillShank(gibbisProbeTool.GetShank());
            // The shank length is taken from the probe's own shank length, so Shank.Length and
            // ShankLen come from the same getter.
            Shank.Length = gibbisProbeTool.GetShankLen();
            // The shank carries the tool's units, which the base FromGibbs is expected to have set
            // before this point.
            Shank.Units = Units;

            ShankType = (ShankType)gibbisProbeTool.GetShankType();
            Orientation = (MillToolOrientation)gibbisProbeTool.GetOrientation();
            VectorOrientation = (MillToolOrientation)gibbisProbeTool.GetVectorOrientation();
            MillHolderType = (MillToolHolderType)gibbisProbeTool.GetMillHolderType();
            FrontHolderType = (MillToolFrontHolderType)gibbisProbeTool.GetFrontHolderType();
            ToolHolderType = (ToolHolderType)gibbisProbeTool.GetCustomHolderType();
            ShankRad = gibbisProbeTool.GetShankRad();
            ShankLen = gibbisProbeTool.GetShankLen();
            Len = gibbisProbeTool.GetLen();
            TipLen = gibbisProbeTool.GetTipLen();
            TipRad = gibbisProbeTool.GetTipRad();
            MaxDeflection = gibbisProbeTool.GetMaxDeflection();
            CRCOffset = gibbisProbeTool.GetCRCOffset();
            RawCRCOffset = gibbisProbeTool.GetRawCRCOffset();
            PostTypeString = gibbisProbeTool.GetPostTypeString();
            TypeString = gibbisProbeTool.GetTypeString();
            EffectiveToolLen = gibbisProbeTool.GetEffectiveToolLen();
            StickOutLen = gibbisProbeTool.GetStickOutLen();
            ZOffset = gibbisProbeTool.GetZOffset();
        }

        /// <summary>
        /// Virtual method for converting Generic tool to a Gibbs tool and updating the Gibbs ToolTray
        /// </summary>
        /// <param name="position"></param>
        public override void ToGibbs(int position)
        {
            // The base properties are applied first, then the probe tool is fetched again from the
            // same position, and its probe-specific values are set on top.
            base.ToGibbs(position); //First apply the Base commonj properties to the Gibbs Tool in the tray
            //Call Statuc API method to return a Gibs ProbeTool from the Gibbs tool tray
            gibbisProbeTool = API.GetProbeTool(position);

            //Case statement to see which type of shank is being accessed, then it uses methods of the Gibbs object to update them
            //Each Shank type has it's own Set Methods seen in Tool_API files.
            switch (Shank.Type)
            {
                // An undefined shank leaves the tray tool's shank as it is.
                case ShankType.UndefinedShank:
                    break;
                case ShankType.StraightShank:
                    {
                        // GetShank is called again for every setter, so each change goes to the
                        // shank the tray tool currently holds.
                        gibbisProbeTool.GetShank().SetRad(Shank.Radius);
                        gibbisProbeTool.GetShank().SetUnits((gc_teToolUnits)Units);
                        break;
                    }
                // The casts below assume the tray tool's shank already has the same kind as
                // Shank.Type. If it does not, the cast throws InvalidCastException.
                case ShankType.StepShank:
                    {
                        gibbisProbeTool.GetShank().SetRad(Shank.Radius);
                        gibbisProbeTool.GetShank().SetUnits((gc_teToolUnits)Units);
                        var shank = Shank as SteppedShank;
                        ((GC_SteppedShank)gibbisProbeTool.GetShank()).SetNeckLen(shank.NeckLength);
                        ((GC_SteppedShank)gibbisProbeTool.GetShank()).SetNeckRad(shank.NeckRadius);
                        ((GC_SteppedShank)gibbisProbeTool.GetShank()).SetTopRad(shank.TopRadius);
                        break;
                    }
                case ShankType.TaperShank:
                    {
                        gibbisProbeTool.GetShank().SetRad(Shank.Radius);
                        gibbisProbeTool.GetShank().SetUnits((gc_teToolUnits)Units);
                        var shank = Shank as TaperedShank;
                        ((GC_TaperedShank)gibbisProbeTool.GetShank()).SetNeckLen(shank.NeckLength);
                        ((GC_TaperedShank)gibbisProbeTool.GetShank()).SetNeckRad(shank.NeckRadius);
                        ((GC_TaperedShank)gibbisProbeTool.GetShank()).SetTopRad(shank.TopRadius);
                        ((GC_TaperedShank)gibbisProbeTool.GetShank()).SetTaperAngle(shank.TaperAngle);
                        ((GC_TaperedShank)gibbisProbeTool.GetShank()).SetTaperLen(shank.TaperLength);
                        break;
                    }
            }
            // VectorOrientation, RawCRCOffset, EffectiveToolLen, ZOffset and the two type strings
            // are read from the tray and stored, but they are not written back here.
            gibbisProbeTool.SetOrientation((gc_teMTlOrient)Orientation);
            gibbisProbeTool.SetMillHolderType((gc_teMHolderOpt)MillHolderType);
            gibbisProbeTool.SetFrontHolderType((gc_teMHolderDesc)FrontHolderType);
            gibbisProbeTool.SetShankRad(ShankRad);
            gibbisProbeTool.SetShankLen(ShankLen);
            gibbisProbeTool.SetLen(Len);
            gibbisProbeTool.SetTipLen(TipLen);
            gibbisProbeTool.SetTipRad(TipRad);
            gibbisProbeTool.SetMaxDeflection(MaxDeflection);
            gibbisProbeTool.SetCRCOffset(CRCOffset);
            gibbisProbeTool.SetCustomHolderType((gc_teToolHolderType)ToolHolderType);
            gibbisProbeTool.SetStickOutLen(StickOutLen);
        }

        #endregion
    }
}
