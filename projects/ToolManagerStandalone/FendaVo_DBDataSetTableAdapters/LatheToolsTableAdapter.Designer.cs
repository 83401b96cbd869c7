namespace ToolManager.FendaVo_DBDataSetTableAdapters {
    public partial class LatheToolsTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int ToolID, System.Nullable<bool> IsDBHolder, System.Nullable<bool> CanBeObtuse, int LatheToolOrientationID, System.Nullable<bool> ITNonStandardAttachement, System.Nullable<double> TipRadius, System.Nullable<double> InsertAngle, int LatheToolSizeID, System.Nullable<double> Size, int LatheToolHolderTypeID, System.Nullable<double> TipOffset, System.Nullable<double> Length, System.Nullable<bool> UsesNotchRamp, System.Nullable<double> NotchRamp, System.Nullable<bool> CutXPlus, System.Nullable<double> BAngle, System.Nullable<double> Thickness, System.Nullable<bool> SupportsOther, System.Nullable<bool> FaceUp, System.Nullable<double> MaxPlungeAngle, System.Nullable<double> RenderedHolderLength, System.Nullable<double> SetupAngle, System.Nullable<double> OrientedPlungeAngle, System.Nullable<double> HolderDataMaxPlungeAngle, System.Nullable<bool> HolderDataAllowToolBlock, System.Nullable<bool> HolderDataModifyMaxPlunge, System.Nullable<double> HolderDataFDim, System.Nullable<double> HolderDataShankSize, System.Nullable<double> HolderDataGageTipRadius, System.Nullable<double> HolderDataLeadAngle, int LatheToolPrimaryCuttingDirectionID, int LatheToolHolderDimTypeID, int LatheToolHolderDefinitionID, System.Nullable<bool> UsesStandardTouchOff, System.Nullable<bool> HolderDataUseObtuse, System.Nullable<double> TipWidth, System.Nullable<double> FaceAngle, System.Nullable<double> TipHalfAngle, System.Nullable<double> TipLength, System.Nullable<bool> UseDeflectionCompensation, System.Nullable<double> DeflectionCompensation, System.Nullable<bool> UseFullRadius, System.Nullable<double> ThreadsPerInch, System.Nullable<double> Pitch, System.Nullable<bool> IsThreadsPerInchStyle, System.Nullable<int> ThreadStyle, System.Nullable<int> ThreadType, System.Nullable<double> Width, System.Nullable<double> FlatLength, System.Nullable<double> ThreadEdge1, System.Nullable<double> ThreadEdge2, System.Nullable<double> ThreadEdge3, System.Nullable<double> RootRadius, System.Nullable<double> CrestRadius, System.Nullable<double> HalfInsertTipAngle, System.Nullable<double> BaseAngle, System.Nullable<double> InscribedCircle, System.Nullable<double> IncludedAngle, System.Nullable<double> SideAngle) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(ToolID));
            if ((IsDBHolder.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((bool)(IsDBHolder.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((CanBeObtuse.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((bool)(CanBeObtuse.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[3].Value = ((int)(LatheToolOrientationID));
            if ((ITNonStandardAttachement.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((bool)(ITNonStandardAttachement.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((TipRadius.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(TipRadius.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((InsertAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(InsertAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[7].Value = ((int)(LatheToolSizeID));
            if ((Size.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(Size.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[9].Value = ((int)(LatheToolHolderTypeID));
            if ((TipOffset.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(TipOffset.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Length.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(Length.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((UsesNotchRamp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((bool)(UsesNotchRamp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((NotchRamp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(NotchRamp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((CutXPlus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((bool)(CutXPlus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((BAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(BAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((Thickness.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(Thickness.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((SupportsOther.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((bool)(SupportsOther.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((FaceUp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((bool)(FaceUp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((MaxPlungeAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(MaxPlungeAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((RenderedHolderLength.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(RenderedHolderLength.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((SetupAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(SetupAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((OrientedPlungeAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(OrientedPlungeAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((HolderDataMaxPlungeAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(HolderDataMaxPlungeAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((HolderDataAllowToolBlock.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((bool)(HolderDataAllowToolBlock.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((HolderDataModifyMaxPlunge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((bool)(HolderDataModifyMaxPlunge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((HolderDataFDim.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((double)(HolderDataFDim.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((HolderDataShankSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((double)(HolderDataShankSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((HolderDataGageTipRadius.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((double)(HolderDataGageTipRadius.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((HolderDataLeadAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((double)(HolderDataLeadAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[30].Value = ((int)(LatheToolPrimaryCuttingDirectionID));
            this.Adapter.InsertCommand.Parameters[31].Value = ((int)(LatheToolHolderDimTypeID));
            this.Adapter.InsertCommand.Parameters[32].Value = ((int)(LatheToolHolderDefinitionID));
            if ((UsesStandardTouchOff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((bool)(UsesStandardTouchOff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((HolderDataUseObtuse.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(HolderDataUseObtuse.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((TipWidth.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((double)(TipWidth.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((FaceAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((double)(FaceAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((TipHalfAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((double)(TipHalfAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((TipLength.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((double)(TipLength.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((UseDeflectionCompensation.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((bool)(UseDeflectionCompensation.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((DeflectionCompensation.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((double)(DeflectionCompensation.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((UseFullRadius.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((bool)(UseFullRadius.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((ThreadsPerInch.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((double)(ThreadsPerInch.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Pitch.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(Pitch.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((IsThreadsPerInchStyle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((bool)(IsThreadsPerInchStyle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((ThreadStyle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((int)(ThreadStyle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((ThreadType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(ThreadType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Width.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(Width.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((FlatLength.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(FlatLength.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((ThreadEdge1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(ThreadEdge1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((ThreadEdge2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((double)(ThreadEdge2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((ThreadEdge3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((double)(ThreadEdge3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((RootRadius.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((double)(RootRadius.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((CrestRadius.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((double)(CrestRadius.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((HalfInsertTipAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((double)(HalfInsertTipAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((BaseAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((double)(BaseAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((InscribedCircle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((double)(InscribedCircle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((IncludedAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((double)(IncludedAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((SideAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((double)(SideAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
