namespace ToolManager.FendaVo_DBDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class GetToolsTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public GetToolsTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal global::System.Data.SqlClient.SqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "GetTools";
            tableMapping.ColumnMappings.Add("ToolID", "ToolID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ToolClassID", "ToolClassID");
            tableMapping.ColumnMappings.Add("MaterialID", "MaterialID");
            tableMapping.ColumnMappings.Add("ToolGroup", "ToolGroup");
            tableMapping.ColumnMappings.Add("LengthOffset", "LengthOffset");
            tableMapping.ColumnMappings.Add("GibbsToolID", "GibbsToolID");
            tableMapping.ColumnMappings.Add("UseGibbsToolID", "UseGibbsToolID");
            tableMapping.ColumnMappings.Add("ToolGroupPosition", "ToolGroupPosition");
            tableMapping.ColumnMappings.Add("SubPosition", "SubPosition");
            tableMapping.ColumnMappings.Add("UseSubPosition", "UseSubPosition");
            tableMapping.ColumnMappings.Add("ToolHolderTypeID", "ToolHolderTypeID");
            tableMapping.ColumnMappings.Add("Comment", "Comment");
            tableMapping.ColumnMappings.Add("PresetX", "PresetX");
            tableMapping.ColumnMappings.Add("PresetY", "PresetY");
            tableMapping.ColumnMappings.Add("PresetZ", "PresetZ");
            tableMapping.ColumnMappings.Add("UsePresetAsFull", "UsePresetAsFull");
            tableMapping.ColumnMappings.Add("TCShiftX", "TCShiftX");
            tableMapping.ColumnMappings.Add("TCShiftY", "TCShiftY");
            tableMapping.ColumnMappings.Add("TCShiftZ", "TCShiftZ");
            tableMapping.ColumnMappings.Add("ToolUnitID", "ToolUnitID");
            tableMapping.ColumnMappings.Add("GibbsHolderID", "GibbsHolderID");
            tableMapping.ColumnMappings.Add("HasIT", "HasIT");
            tableMapping.ColumnMappings.Add("ToolTypeID", "ToolTypeID");
            tableMapping.ColumnMappings.Add("StickOutLength", "StickOutLength");
            tableMapping.ColumnMappings.Add("StandardTool", "StandardTool");
            tableMapping.ColumnMappings.Add("Notes", "Notes");
            tableMapping.ColumnMappings.Add("ItemNumber", "ItemNumber");
            tableMapping.ColumnMappings.Add("Barcode", "Barcode");
            tableMapping.ColumnMappings.Add("SupplierID", "SupplierID");
            tableMapping.ColumnMappings.Add("Created", "Created");
            tableMapping.ColumnMappings.Add("Modified", "Modified");
            tableMapping.ColumnMappings.Add("Picture", "Picture");
            tableMapping.ColumnMappings.Add("HolderID", "HolderID");
            tableMapping.ColumnMappings.Add("FormToolFile", "FormToolFile");
            tableMapping.ColumnMappings.Add("MillToolShankID", "MillToolShankID");
            tableMapping.ColumnMappings.Add("OptionType", "OptionType");
            tableMapping.ColumnMappings.Add("MillToolSpindleDirectionID", "MillToolSpindleDirectionID");
            tableMapping.ColumnMappings.Add("MillToolOrientationID", "MillToolOrientationID");
            tableMapping.ColumnMappings.Add("MillToolHolderTypeID", "MillToolHolderTypeID");
            tableMapping.ColumnMappings.Add("MillToolFrontHolderTypeID", "MillToolFrontHolderTypeID");
            tableMapping.ColumnMappings.Add("LeadTip", "LeadTip");
            tableMapping.ColumnMappings.Add("TopCornerRadius", "TopCornerRadius");
            tableMapping.ColumnMappings.Add("CornerRadius", "CornerRadius");
            tableMapping.ColumnMappings.Add("Radius", "Radius");
            tableMapping.ColumnMappings.Add("NumberOfFlutes", "NumberOfFlutes");
            tableMapping.ColumnMappings.Add("Length", "Length");
            tableMapping.ColumnMappings.Add("FluteLength", "FluteLength");
            tableMapping.ColumnMappings.Add("FluteRadius", "FluteRadius");
            tableMapping.ColumnMappings.Add("SupportsOptions", "SupportsOptions");
            tableMapping.ColumnMappings.Add("HasOptions", "HasOptions");
            tableMapping.ColumnMappings.Add("TipRadius", "TipRadius");
            tableMapping.ColumnMappings.Add("DraftAngle", "DraftAngle");
            tableMapping.ColumnMappings.Add("SyncShankNFluteRadius", "SyncShankNFluteRadius");
            tableMapping.ColumnMappings.Add("CRCOffset", "CRCOffset");
            tableMapping.ColumnMappings.Add("Pitch", "Pitch");
            tableMapping.ColumnMappings.Add("ThreadsPerInch", "ThreadsPerInch");
            tableMapping.ColumnMappings.Add("InnerCornerRadius", "InnerCornerRadius");
            tableMapping.ColumnMappings.Add("TipToCornerRadius", "TipToCornerRadius");
            tableMapping.ColumnMappings.Add("PilotRadius", "PilotRadius");
            tableMapping.ColumnMappings.Add("PilotLength", "PilotLength");
            tableMapping.ColumnMappings.Add("BodyLength", "BodyLength");
            tableMapping.ColumnMappings.Add("BodyRadius", "BodyRadius");
            tableMapping.ColumnMappings.Add("CuttingLength", "CuttingLength");
            tableMapping.ColumnMappings.Add("TipAngle", "TipAngle");
            tableMapping.ColumnMappings.Add("ShoulderRadius", "ShoulderRadius");
            tableMapping.ColumnMappings.Add("TaperLength", "TaperLength");
            tableMapping.ColumnMappings.Add("LeadAngle", "LeadAngle");
            tableMapping.ColumnMappings.Add("NoseRadius", "NoseRadius");
            tableMapping.ColumnMappings.Add("HeadRadius", "HeadRadius");
            tableMapping.ColumnMappings.Add("HeadLength", "HeadLength");
            tableMapping.ColumnMappings.Add("FlatRadius", "FlatRadius");
            tableMapping.ColumnMappings.Add("ConvexRadius", "ConvexRadius");
            tableMapping.ColumnMappings.Add("NonCuttingLength", "NonCuttingLength");
            tableMapping.ColumnMappings.Add("NonCuttingRadius", "NonCuttingRadius");
            tableMapping.ColumnMappings.Add("TaperAngle", "TaperAngle");
            tableMapping.ColumnMappings.Add("ProfileRadius", "ProfileRadius");
            tableMapping.ColumnMappings.Add("Diameter", "Diameter");
            tableMapping.ColumnMappings.Add("MillThreadStyle", "MillThreadStyle");
            tableMapping.ColumnMappings.Add("NumberOfTeeth", "NumberOfTeeth");
            tableMapping.ColumnMappings.Add("DrillSizeCboOption", "DrillSizeCboOption");
            tableMapping.ColumnMappings.Add("IsDBHolder", "IsDBHolder");
            tableMapping.ColumnMappings.Add("CanBeObtuse", "CanBeObtuse");
            tableMapping.ColumnMappings.Add("LatheToolOrientationID", "LatheToolOrientationID");
            tableMapping.ColumnMappings.Add("ITNonStandardAttachement", "ITNonStandardAttachement");
            tableMapping.ColumnMappings.Add("TipRadius1", "TipRadius1");
            tableMapping.ColumnMappings.Add("InsertAngle", "InsertAngle");
            tableMapping.ColumnMappings.Add("LatheToolSizeID", "LatheToolSizeID");
            tableMapping.ColumnMappings.Add("Size", "Size");
            tableMapping.ColumnMappings.Add("LatheToolHolderTypeID", "LatheToolHolderTypeID");
            tableMapping.ColumnMappings.Add("TipOffset", "TipOffset");
            tableMapping.ColumnMappings.Add("Length1", "Length1");
            tableMapping.ColumnMappings.Add("UsesNotchRamp", "UsesNotchRamp");
            tableMapping.ColumnMappings.Add("NotchRamp", "NotchRamp");
            tableMapping.ColumnMappings.Add("CutXPlus", "CutXPlus");
            tableMapping.ColumnMappings.Add("BAngle", "BAngle");
            tableMapping.ColumnMappings.Add("Thickness", "Thickness");
            tableMapping.ColumnMappings.Add("SupportsOther", "SupportsOther");
            tableMapping.ColumnMappings.Add("FaceUp", "FaceUp");
            tableMapping.ColumnMappings.Add("MaxPlungeAngle", "MaxPlungeAngle");
            tableMapping.ColumnMappings.Add("RenderedHolderLength", "RenderedHolderLength");
            tableMapping.ColumnMappings.Add("SetupAngle", "SetupAngle");
            tableMapping.ColumnMappings.Add("OrientedPlungeAngle", "OrientedPlungeAngle");
            tableMapping.ColumnMappings.Add("HolderDataMaxPlungeAngle", "HolderDataMaxPlungeAngle");
            tableMapping.ColumnMappings.Add("HolderDataAllowToolBlock", "HolderDataAllowToolBlock");
            tableMapping.ColumnMappings.Add("HolderDataModifyMaxPlunge", "HolderDataModifyMaxPlunge");
            tableMapping.ColumnMappings.Add("HolderDataFDim", "HolderDataFDim");
            tableMapping.ColumnMappings.Add("HolderDataShankSize", "HolderDataShankSize");
            tableMapping.ColumnMappings.Add("HolderDataGageTipRadius", "HolderDataGageTipRadius");
            tableMapping.ColumnMappings.Add("HolderDataLeadAngle", "HolderDataLeadAngle");
            tableMapping.ColumnMappings.Add("LatheToolPrimaryCuttingDirectionID", "LatheToolPrimaryCuttingDirectionID");
            tableMapping.ColumnMappings.Add("LatheToolHolderDimTypeID", "LatheToolHolderDimTypeID");
            tableMapping.ColumnMappings.Add("LatheToolHolderDefinitionID", "LatheToolHolderDefinitionID");
            tableMapping.ColumnMappings.Add("UsesStandardTouchOff", "UsesStandardTouchOff");
            tableMapping.ColumnMappings.Add("HolderDataUseObtuse", "HolderDataUseObtuse");
            tableMapping.ColumnMappings.Add("TipWidth", "TipWidth");
            tableMapping.ColumnMappings.Add("FaceAngle", "FaceAngle");
            tableMapping.ColumnMappings.Add("TipHalfAngle", "TipHalfAngle");
            tableMapping.ColumnMappings.Add("TipLength", "TipLength");
            tableMapping.ColumnMappings.Add("UseDeflectionCompensation", "UseDeflectionCompensation");
            tableMapping.ColumnMappings.Add("DeflectionCompensation", "DeflectionCompensation");
            tableMapping.ColumnMappings.Add("UseFullRadius", "UseFullRadius");
            tableMapping.ColumnMappings.Add("ThreadsPerInch1", "ThreadsPerInch1");
            tableMapping.ColumnMappings.Add("Pitch1", "Pitch1");
            tableMapping.ColumnMappings.Add("IsThreadsPerInchStyle", "IsThreadsPerInchStyle");
            tableMapping.ColumnMappings.Add("ThreadStyle", "ThreadStyle");
            tableMapping.ColumnMappings.Add("ThreadType", "ThreadType");
            tableMapping.ColumnMappings.Add("Width", "Width");
            tableMapping.ColumnMappings.Add("FlatLength", "FlatLength");
            tableMapping.ColumnMappings.Add("ThreadEdge1", "ThreadEdge1");
            tableMapping.ColumnMappings.Add("ThreadEdge2", "ThreadEdge2");
            tableMapping.ColumnMappings.Add("ThreadEdge3", "ThreadEdge3");
            tableMapping.ColumnMappings.Add("RootRadius", "RootRadius");
            tableMapping.ColumnMappings.Add("CrestRadius", "CrestRadius");
            tableMapping.ColumnMappings.Add("HalfInsertTipAngle", "HalfInsertTipAngle");
            tableMapping.ColumnMappings.Add("BaseAngle", "BaseAngle");
            tableMapping.ColumnMappings.Add("InscribedCircle", "InscribedCircle");
            tableMapping.ColumnMappings.Add("IncludedAngle", "IncludedAngle");
            tableMapping.ColumnMappings.Add("SideAngle", "SideAngle");
            tableMapping.ColumnMappings.Add("ProbeToolShankID", "ProbeToolShankID");
            tableMapping.ColumnMappings.Add("ProbeToolShankTypeID", "ProbeToolShankTypeID");
            tableMapping.ColumnMappings.Add("ProbeToolOrientationID", "ProbeToolOrientationID");
            tableMapping.ColumnMappings.Add("ProbeToolVectorOrientationID", "ProbeToolVectorOrientationID");
            tableMapping.ColumnMappings.Add("ProbeToolHolderTypeID", "ProbeToolHolderTypeID");
            tableMapping.ColumnMappings.Add("ProbeToolFrontHolderTypeID", "ProbeToolFrontHolderTypeID");
            tableMapping.ColumnMappings.Add("ProbeToolToolHolderTypeID", "ProbeToolToolHolderTypeID");
            tableMapping.ColumnMappings.Add("ShankRad", "ShankRad");
            tableMapping.ColumnMappings.Add("ShankLen", "ShankLen");
            tableMapping.ColumnMappings.Add("Len", "Len");
            tableMapping.ColumnMappings.Add("TipLen", "TipLen");
            tableMapping.ColumnMappings.Add("TipRad", "TipRad");
            tableMapping.ColumnMappings.Add("MaxDeflection", "MaxDeflection");
            tableMapping.ColumnMappings.Add("ProbeCRCOffset", "ProbeCRCOffset");
            tableMapping.ColumnMappings.Add("RawCRCOffset", "RawCRCOffset");
            tableMapping.ColumnMappings.Add("ProbeTypeString", "ProbeTypeString");
            tableMapping.ColumnMappings.Add("ProbePostTypeString", "ProbePostTypeString");
            tableMapping.ColumnMappings.Add("EffectiveToolLen", "EffectiveToolLen");
            tableMapping.ColumnMappings.Add("StickOutLen", "StickOutLen");
            tableMapping.ColumnMappings.Add("ZOffset", "ZOffset");
            tableMapping.ColumnMappings.Add("BroachingToolId", "BroachingToolId");
            tableMapping.ColumnMappings.Add("IsLinear", "IsLinear");
            tableMapping.ColumnMappings.Add("TotalLenght", "TotalLenght");
            tableMapping.ColumnMappings.Add("CutLenght", "CutLenght");
            tableMapping.ColumnMappings.Add("ShankDiameter", "ShankDiameter");
            tableMapping.ColumnMappings.Add("Height", "Height");
            tableMapping.ColumnMappings.Add("BroachingWidth", "BroachingWidth");
            tableMapping.ColumnMappings.Add("BroachingDiameter", "BroachingDiameter");
            tableMapping.ColumnMappings.Add("BroachingTipOffset", "BroachingTipOffset");
            tableMapping.ColumnMappings.Add("MaxDiameter", "MaxDiameter");
            tableMapping.ColumnMappings.Add("ChamferSize", "ChamferSize");
            tableMapping.ColumnMappings.Add("AcrossFlats", "AcrossFlats");
            tableMapping.ColumnMappings.Add("AcrossCorners", "AcrossCorners");
            tableMapping.ColumnMappings.Add("SideLenght", "SideLenght");
            tableMapping.ColumnMappings.Add("IncAngle", "IncAngle");
            tableMapping.ColumnMappings.Add("TipDist", "TipDist");
            tableMapping.ColumnMappings.Add("BroachingSetupAngle", "BroachingSetupAngle");
            tableMapping.ColumnMappings.Add("SetupAngleDeg", "SetupAngleDeg");
            tableMapping.ColumnMappings.Add("SetupAngleCW", "SetupAngleCW");
            tableMapping.ColumnMappings.Add("CornerRadiusVal", "CornerRadiusVal");
            tableMapping.ColumnMappings.Add("UseCornerRadius", "UseCornerRadius");
            tableMapping.ColumnMappings.Add("BroachingSize", "BroachingSize");
            tableMapping.ColumnMappings.Add("SolidRef", "SolidRef");
            tableMapping.ColumnMappings.Add("SolidTopZ", "SolidTopZ");
            tableMapping.ColumnMappings.Add("ToolShapeDefined", "ToolShapeDefined");
            tableMapping.ColumnMappings.Add("ToolShapeValid", "ToolShapeValid");
            tableMapping.ColumnMappings.Add("SuportsDuplication", "SuportsDuplication");
            tableMapping.ColumnMappings.Add("DuplicateType", "DuplicateType");
            tableMapping.ColumnMappings.Add("DuplicateCount", "DuplicateCount");
            tableMapping.ColumnMappings.Add("DuplicateAngle", "DuplicateAngle");
            tableMapping.ColumnMappings.Add("DuplicateAngleDeg", "DuplicateAngleDeg");
            tableMapping.ColumnMappings.Add("DuplicateAngleCW", "DuplicateAngleCW");
            tableMapping.ColumnMappings.Add("PostTypeString", "PostTypeString");
            tableMapping.ColumnMappings.Add("TypeString", "TypeString");
            this._adapter.TableMappings.Add(tableMapping);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::bribeTix.Properties.Settings.Default.FendaVo_DBConnectionString2;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "dbo.GetTools";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(FendaVo_DBDataSet.GetToolsDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual FendaVo_DBDataSet.GetToolsDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            FendaVo_DBDataSet.GetToolsDataTable dataTable = new FendaVo_DBDataSet.GetToolsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
#pragma warning restore 1591
