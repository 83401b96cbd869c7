#pragma warning disable 1591

namespace ToolManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FendaVo_DBDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LatheToolsDataTable : global::System.Data.TypedTableBase<LatheToolsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public LatheToolsRow AddLatheToolsRow(ToolsRow parentToolsRowByFK_LatheTools_Tools, bool IsDBHolder, bool CanBeObtuse, LatheToolOrientationsRow parentLatheToolOrientationsRowByFK_LatheTools_LatheToolOrientation, bool ITNonStandardAttachement, double TipRadius, double InsertAngle, LatheToolSizesRow parentLatheToolSizesRowByFK_LatheTools_LatheToolSizes, double Size, LatheToolHolderTypesRow parentLatheToolHolderTypesRowByFK_LatheTools_LatheToolHolderTypes, double TipOffset, double Length, bool UsesNotchRamp, double NotchRamp, bool CutXPlus, double BAngle, double Thickness, bool SupportsOther, bool FaceUp, double MaxPlungeAngle, double RenderedHolderLength, double SetupAngle, double OrientedPlungeAngle, double HolderDataMaxPlungeAngle, bool HolderDataAllowToolBlock, bool HolderDataModifyMaxPlunge, double HolderDataFDim, double HolderDataShankSize, double HolderDataGageTipRadius, double HolderDataLeadAngle, LatheToolPrimaryCuttingDirectionsRow parentLatheToolPrimaryCuttingDirectionsRowByFK_LatheTools_LatheToolPrimaryCuttingDirections, LatheToolHolderDimTypesRow parentLatheToolHolderDimTypesRowByFK_LatheTools_LatheToolHolderDimTypes, LatheToolHolderDefinitionsRow parentLatheToolHolderDefinitionsRowByFK_LatheTools_LatheHolderDefinitions, bool UsesStandardTouchOff, bool HolderDataUseObtuse, double TipWidth, double FaceAngle, double TipHalfAngle, double TipLength, bool UseDeflectionCompensation, double DeflectionCompensation, bool UseFullRadius, double ThreadsPerInch, double Pitch, bool IsThreadsPerInchStyle, int ThreadStyle, int ThreadType, double Width, double FlatLength, double ThreadEdge1, double ThreadEdge2, double ThreadEdge3, double RootRadius, double CrestRadius, double HalfInsertTipAngle, double BaseAngle, double InscribedCircle, double IncludedAngle, double SideAngle) {
                LatheToolsRow rowLatheToolsRow = ((LatheToolsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        IsDBHolder,
                        CanBeObtuse,
                        null,
                        ITNonStandardAttachement,
                        TipRadius,
                        InsertAngle,
                        null,
                        Size,
                        null,
                        TipOffset,
                        Length,
                        UsesNotchRamp,
                        NotchRamp,
                        CutXPlus,
                        BAngle,
                        Thickness,
                        SupportsOther,
                        FaceUp,
                        MaxPlungeAngle,
                        RenderedHolderLength,
                        SetupAngle,
                        OrientedPlungeAngle,
                        HolderDataMaxPlungeAngle,
                        HolderDataAllowToolBlock,
                        HolderDataModifyMaxPlunge,
                        HolderDataFDim,
                        HolderDataShankSize,
                        HolderDataGageTipRadius,
                        HolderDataLeadAngle,
                        null,
                        null,
                        null,
                        UsesStandardTouchOff,
                        HolderDataUseObtuse,
                        TipWidth,
                        FaceAngle,
                        TipHalfAngle,
                        TipLength,
                        UseDeflectionCompensation,
                        DeflectionCompensation,
                        UseFullRadius,
                        ThreadsPerInch,
                        Pitch,
                        IsThreadsPerInchStyle,
                        ThreadStyle,
                        ThreadType,
                        Width,
                        FlatLength,
                        ThreadEdge1,
                        ThreadEdge2,
                        ThreadEdge3,
                        RootRadius,
                        CrestRadius,
                        HalfInsertTipAngle,
                        BaseAngle,
                        InscribedCircle,
                        IncludedAngle,
                        SideAngle};
                if ((parentToolsRowByFK_LatheTools_Tools != null)) {
                    columnValuesArray[0] = parentToolsRowByFK_LatheTools_Tools[0];
                }
                if ((parentLatheToolOrientationsRowByFK_LatheTools_LatheToolOrientation != null)) {
                    columnValuesArray[3] = parentLatheToolOrientationsRowByFK_LatheTools_LatheToolOrientation[0];
                }
                if ((parentLatheToolSizesRowByFK_LatheTools_LatheToolSizes != null)) {
                    columnValuesArray[7] = parentLatheToolSizesRowByFK_LatheTools_LatheToolSizes[0];
                }
                if ((parentLatheToolHolderTypesRowByFK_LatheTools_LatheToolHolderTypes != null)) {
                    columnValuesArray[9] = parentLatheToolHolderTypesRowByFK_LatheTools_LatheToolHolderTypes[0];
                }
                if ((parentLatheToolPrimaryCuttingDirectionsRowByFK_LatheTools_LatheToolPrimaryCuttingDirections != null)) {
                    columnValuesArray[30] = parentLatheToolPrimaryCuttingDirectionsRowByFK_LatheTools_LatheToolPrimaryCuttingDirections[0];
                }
                if ((parentLatheToolHolderDimTypesRowByFK_LatheTools_LatheToolHolderDimTypes != null)) {
                    columnValuesArray[31] = parentLatheToolHolderDimTypesRowByFK_LatheTools_LatheToolHolderDimTypes[0];
                }
                if ((parentLatheToolHolderDefinitionsRowByFK_LatheTools_LatheHolderDefinitions != null)) {
                    columnValuesArray[32] = parentLatheToolHolderDefinitionsRowByFK_LatheTools_LatheHolderDefinitions[0];
                }
                rowLatheToolsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLatheToolsRow);
                return rowLatheToolsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public LatheToolsRow FindByToolID(int ToolID) {
                return ((LatheToolsRow)(this.Rows.Find(new object[] {
                            ToolID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                LatheToolsDataTable cln = ((LatheToolsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LatheToolsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnToolID = base.Columns["ToolID"];
                this.columnIsDBHolder = base.Columns["IsDBHolder"];
                this.columnCanBeObtuse = base.Columns["CanBeObtuse"];
                this.columnLatheToolOrientationID = base.Columns["LatheToolOrientationID"];
                this.columnITNonStandardAttachement = base.Columns["ITNonStandardAttachement"];
                this.columnTipRadius = base.Columns["TipRadius"];
                this.columnInsertAngle = base.Columns["InsertAngle"];
                this.columnLatheToolSizeID = base.Columns["LatheToolSizeID"];
                this.columnSize = base.Columns["Size"];
                this.columnLatheToolHolderTypeID = base.Columns["LatheToolHolderTypeID"];
                this.columnTipOffset = base.Columns["TipOffset"];
                this.columnLength = base.Columns["Length"];
                this.columnUsesNotchRamp = base.Columns["UsesNotchRamp"];
                this.columnNotchRamp = base.Columns["NotchRamp"];
                this.columnCutXPlus = base.Columns["CutXPlus"];
                this.columnBAngle = base.Columns["BAngle"];
                this.columnThickness = base.Columns["Thickness"];
                this.columnSupportsOther = base.Columns["SupportsOther"];
                this.columnFaceUp = base.Columns["FaceUp"];
                this.columnMaxPlungeAngle = base.Columns["MaxPlungeAngle"];
                this.columnRenderedHolderLength = base.Columns["RenderedHolderLength"];
                this.columnSetupAngle = base.Columns["SetupAngle"];
                this.columnOrientedPlungeAngle = base.Columns["OrientedPlungeAngle"];
                this.columnHolderDataMaxPlungeAngle = base.Columns["HolderDataMaxPlungeAngle"];
                this.columnHolderDataAllowToolBlock = base.Columns["HolderDataAllowToolBlock"];
                this.columnHolderDataModifyMaxPlunge = base.Columns["HolderDataModifyMaxPlunge"];
                this.columnHolderDataFDim = base.Columns["HolderDataFDim"];
                this.columnHolderDataShankSize = base.Columns["HolderDataShankSize"];
                this.columnHolderDataGageTipRadius = base.Columns["HolderDataGageTipRadius"];
                this.columnHolderDataLeadAngle = base.Columns["HolderDataLeadAngle"];
                this.columnLatheToolPrimaryCuttingDirectionID = base.Columns["LatheToolPrimaryCuttingDirectionID"];
                this.columnLatheToolHolderDimTypeID = base.Columns["LatheToolHolderDimTypeID"];
                this.columnLatheToolHolderDefinitionID = base.Columns["LatheToolHolderDefinitionID"];
                this.columnUsesStandardTouchOff = base.Columns["UsesStandardTouchOff"];
                this.columnHolderDataUseObtuse = base.Columns["HolderDataUseObtuse"];
                this.columnTipWidth = base.Columns["TipWidth"];
                this.columnFaceAngle = base.Columns["FaceAngle"];
                this.columnTipHalfAngle = base.Columns["TipHalfAngle"];
                this.columnTipLength = base.Columns["TipLength"];
                this.columnUseDeflectionCompensation = base.Columns["UseDeflectionCompensation"];
                this.columnDeflectionCompensation = base.Columns["DeflectionCompensation"];
                this.columnUseFullRadius = base.Columns["UseFullRadius"];
                this.columnThreadsPerInch = base.Columns["ThreadsPerInch"];
                this.columnPitch = base.Columns["Pitch"];
                this.columnIsThreadsPerInchStyle = base.Columns["IsThreadsPerInchStyle"];
                this.columnThreadStyle = base.Columns["ThreadStyle"];
                this.columnThreadType = base.Columns["ThreadType"];
                this.columnWidth = base.Columns["Width"];
                this.columnFlatLength = base.Columns["FlatLength"];
                this.columnThreadEdge1 = base.Columns["ThreadEdge1"];
                this.columnThreadEdge2 = base.Columns["ThreadEdge2"];
                this.columnThreadEdge3 = base.Columns["ThreadEdge3"];
                this.columnRootRadius = base.Columns["RootRadius"];
                this.columnCrestRadius = base.Columns["CrestRadius"];
                this.columnHalfInsertTipAngle = base.Columns["HalfInsertTipAngle"];
                this.columnBaseAngle = base.Columns["BaseAngle"];
                this.columnInscribedCircle = base.Columns["InscribedCircle"];
                this.columnIncludedAngle = base.Columns["IncludedAngle"];
                this.columnSideAngle = base.Columns["SideAngle"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnToolID = new global::System.Data.DataColumn("ToolID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToolID);
                this.columnIsDBHolder = new global::System.Data.DataColumn("IsDBHolder", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDBHolder);
                this.columnCanBeObtuse = new global::System.Data.DataColumn("CanBeObtuse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanBeObtuse);
                this.columnLatheToolOrientationID = new global::System.Data.DataColumn("LatheToolOrientationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLatheToolOrientationID);
                this.columnITNonStandardAttachement = new global::System.Data.DataColumn("ITNonStandardAttachement", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnITNonStandardAttachement);
                this.columnTipRadius = new global::System.Data.DataColumn("TipRadius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipRadius);
                this.columnInsertAngle = new global::System.Data.DataColumn("InsertAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInsertAngle);
                this.columnLatheToolSizeID = new global::System.Data.DataColumn("LatheToolSizeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLatheToolSizeID);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnLatheToolHolderTypeID = new global::System.Data.DataColumn("LatheToolHolderTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLatheToolHolderTypeID);
                this.columnTipOffset = new global::System.Data.DataColumn("TipOffset", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipOffset);
                this.columnLength = new global::System.Data.DataColumn("Length", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLength);
                this.columnUsesNotchRamp = new global::System.Data.DataColumn("UsesNotchRamp", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsesNotchRamp);
                this.columnNotchRamp = new global::System.Data.DataColumn("NotchRamp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotchRamp);
                this.columnCutXPlus = new global::System.Data.DataColumn("CutXPlus", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCutXPlus);
                this.columnBAngle = new global::System.Data.DataColumn("BAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBAngle);
                this.columnThickness = new global::System.Data.DataColumn("Thickness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThickness);
                this.columnSupportsOther = new global::System.Data.DataColumn("SupportsOther", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupportsOther);
                this.columnFaceUp = new global::System.Data.DataColumn("FaceUp", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaceUp);
                this.columnMaxPlungeAngle = new global::System.Data.DataColumn("MaxPlungeAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxPlungeAngle);
                this.columnRenderedHolderLength = new global::System.Data.DataColumn("RenderedHolderLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRenderedHolderLength);
                this.columnSetupAngle = new global::System.Data.DataColumn("SetupAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetupAngle);
                this.columnOrientedPlungeAngle = new global::System.Data.DataColumn("OrientedPlungeAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrientedPlungeAngle);
                this.columnHolderDataMaxPlungeAngle = new global::System.Data.DataColumn("HolderDataMaxPlungeAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDataMaxPlungeAngle);
                this.columnHolderDataAllowToolBlock = new global::System.Data.DataColumn("HolderDataAllowToolBlock", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDataAllowToolBlock);
                this.columnHolderDataModifyMaxPlunge = new global::System.Data.DataColumn("HolderDataModifyMaxPlunge", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDataModifyMaxPlunge);
                this.columnHolderDataFDim = new global::System.Data.DataColumn("HolderDataFDim", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDataFDim);
                this.columnHolderDataShankSize = new global::System.Data.DataColumn("HolderDataShankSize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDataShankSize);
                this.columnHolderDataGageTipRadius = new global::System.Data.DataColumn("HolderDataGageTipRadius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDataGageTipRadius);
                this.columnHolderDataLeadAngle = new global::System.Data.DataColumn("HolderDataLeadAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDataLeadAngle);
                this.columnLatheToolPrimaryCuttingDirectionID = new global::System.Data.DataColumn("LatheToolPrimaryCuttingDirectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLatheToolPrimaryCuttingDirectionID);
                this.columnLatheToolHolderDimTypeID = new global::System.Data.DataColumn("LatheToolHolderDimTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLatheToolHolderDimTypeID);
                this.columnLatheToolHolderDefinitionID = new global::System.Data.DataColumn("LatheToolHolderDefinitionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLatheToolHolderDefinitionID);
                this.columnUsesStandardTouchOff = new global::System.Data.DataColumn("UsesStandardTouchOff", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsesStandardTouchOff);
                this.columnHolderDataUseObtuse = new global::System.Data.DataColumn("HolderDataUseObtuse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDataUseObtuse);
                this.columnTipWidth = new global::System.Data.DataColumn("TipWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipWidth);
                this.columnFaceAngle = new global::System.Data.DataColumn("FaceAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaceAngle);
                this.columnTipHalfAngle = new global::System.Data.DataColumn("TipHalfAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipHalfAngle);
                this.columnTipLength = new global::System.Data.DataColumn("TipLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipLength);
                this.columnUseDeflectionCompensation = new global::System.Data.DataColumn("UseDeflectionCompensation", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseDeflectionCompensation);
                this.columnDeflectionCompensation = new global::System.Data.DataColumn("DeflectionCompensation", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeflectionCompensation);
                this.columnUseFullRadius = new global::System.Data.DataColumn("UseFullRadius", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseFullRadius);
                this.columnThreadsPerInch = new global::System.Data.DataColumn("ThreadsPerInch", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThreadsPerInch);
                this.columnPitch = new global::System.Data.DataColumn("Pitch", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPitch);
                this.columnIsThreadsPerInchStyle = new global::System.Data.DataColumn("IsThreadsPerInchStyle", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsThreadsPerInchStyle);
                this.columnThreadStyle = new global::System.Data.DataColumn("ThreadStyle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThreadStyle);
                this.columnThreadType = new global::System.Data.DataColumn("ThreadType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThreadType);
                this.columnWidth = new global::System.Data.DataColumn("Width", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWidth);
                this.columnFlatLength = new global::System.Data.DataColumn("FlatLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlatLength);
                this.columnThreadEdge1 = new global::System.Data.DataColumn("ThreadEdge1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThreadEdge1);
                this.columnThreadEdge2 = new global::System.Data.DataColumn("ThreadEdge2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThreadEdge2);
                this.columnThreadEdge3 = new global::System.Data.DataColumn("ThreadEdge3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThreadEdge3);
                this.columnRootRadius = new global::System.Data.DataColumn("RootRadius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRootRadius);
                this.columnCrestRadius = new global::System.Data.DataColumn("CrestRadius", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrestRadius);
                this.columnHalfInsertTipAngle = new global::System.Data.DataColumn("HalfInsertTipAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHalfInsertTipAngle);
                this.columnBaseAngle = new global::System.Data.DataColumn("BaseAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseAngle);
                this.columnInscribedCircle = new global::System.Data.DataColumn("InscribedCircle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInscribedCircle);
                this.columnIncludedAngle = new global::System.Data.DataColumn("IncludedAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludedAngle);
                this.columnSideAngle = new global::System.Data.DataColumn("SideAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSideAngle);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnToolID}, true));
                this.columnToolID.AllowDBNull = false;
                this.columnToolID.Unique = true;
                this.columnLatheToolOrientationID.AllowDBNull = false;
                this.columnLatheToolSizeID.AllowDBNull = false;
                this.columnLatheToolHolderTypeID.AllowDBNull = false;
                this.columnLatheToolPrimaryCuttingDirectionID.AllowDBNull = false;
                this.columnLatheToolHolderDimTypeID.AllowDBNull = false;
                this.columnLatheToolHolderDefinitionID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public LatheToolsRow NewLatheToolsRow() {
                return ((LatheToolsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LatheToolsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(LatheToolsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LatheToolsRowChanged != null)) {
                    this.LatheToolsRowChanged(this, new LatheToolsRowChangeEvent(((LatheToolsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LatheToolsRowChanging != null)) {
                    this.LatheToolsRowChanging(this, new LatheToolsRowChangeEvent(((LatheToolsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LatheToolsRowDeleted != null)) {
                    this.LatheToolsRowDeleted(this, new LatheToolsRowChangeEvent(((LatheToolsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LatheToolsRowDeleting != null)) {
                    this.LatheToolsRowDeleting(this, new LatheToolsRowChangeEvent(((LatheToolsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveLatheToolsRow(LatheToolsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                FendaVo_DBDataSet ds = new FendaVo_DBDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "LatheToolsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LatheToolSizesDataTable : global::System.Data.TypedTableBase<LatheToolSizesRow> {

            private global::System.Data.DataColumn columnLatheToolSizeID;

            private global::System.Data.DataColumn columnName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public LatheToolSizesDataTable() {
                this.TableName = "LatheToolSizes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
  }
}

#pragma warning restore 1591
