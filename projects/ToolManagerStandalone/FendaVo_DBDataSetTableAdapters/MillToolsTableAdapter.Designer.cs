namespace ToolManager.FendaVo_DBDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class MillToolsTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int ToolID, int MillToolShankID, global::System.Nullable<int> OptionType, int MillToolSpindleDirectionID, int MillToolOrientationID, int MillToolHolderTypeID, int MillToolFrontHolderTypeID, global::System.Nullable<double> LeadTip, global::System.Nullable<double> TopCornerRadius, global::System.Nullable<double> CornerRadius, global::System.Nullable<double> Radius, global::System.Nullable<int> NumberOfFlutes, global::System.Nullable<double> Length, global::System.Nullable<double> FluteLength, global::System.Nullable<double> FluteRadius, global::System.Nullable<bool> SupportsOptions, global::System.Nullable<bool> HasOptions, global::System.Nullable<double> TipRadius, global::System.Nullable<double> DraftAngle, global::System.Nullable<bool> SyncShankNFluteRadius, global::System.Nullable<int> CRCOffset, global::System.Nullable<double> Pitch, global::System.Nullable<double> ThreadsPerInch, global::System.Nullable<double> InnerCornerRadius, global::System.Nullable<double> TipToCornerRadius, global::System.Nullable<double> PilotRadius, global::System.Nullable<double> PilotLength, global::System.Nullable<double> BodyLength, global::System.Nullable<double> BodyRadius, global::System.Nullable<double> CuttingLength, global::System.Nullable<double> TipAngle, global::System.Nullable<double> ShoulderRadius, global::System.Nullable<double> TaperLength, global::System.Nullable<double> LeadAngle, global::System.Nullable<double> NoseRadius, global::System.Nullable<double> HeadRadius, global::System.Nullable<double> HeadLength, global::System.Nullable<double> FlatRadius, global::System.Nullable<double> ConvexRadius, global::System.Nullable<double> NonCuttingLength, global::System.Nullable<double> NonCuttingRadius, global::System.Nullable<double> TaperAngle, global::System.Nullable<double> ProfileRadius, global::System.Nullable<int> MillThreadStyle, global::System.Nullable<int> NumberOfTeeth, global::System.Nullable<int> BroachingToolId, global::System.Nullable<int> DrillSizeCboOption, int Original_ToolID, int Original_MillToolShankID, global::System.Nullable<int> Original_OptionType, int Original_MillToolSpindleDirectionID, int Original_MillToolOrientationID, int Original_MillToolHolderTypeID, int Original_MillToolFrontHolderTypeID, global::System.Nullable<double> Original_LeadTip, global::System.Nullable<double> Original_TopCornerRadius, global::System.Nullable<double> Original_CornerRadius, global::System.Nullable<double> Original_Radius, global::System.Nullable<int> Original_NumberOfFlutes, global::System.Nullable<double> Original_Length, global::System.Nullable<double> Original_FluteLength, global::System.Nullable<double> Original_FluteRadius, global::System.Nullable<bool> Original_SupportsOptions, global::System.Nullable<bool> Original_HasOptions, global::System.Nullable<double> Original_TipRadius, global::System.Nullable<double> Original_DraftAngle, global::System.Nullable<bool> Original_SyncShankNFluteRadius, global::System.Nullable<int> Original_CRCOffset, global::System.Nullable<double> Original_Pitch, global::System.Nullable<double> Original_ThreadsPerInch, global::System.Nullable<double> Original_InnerCornerRadius, global::System.Nullable<double> Original_TipToCornerRadius, global::System.Nullable<double> Original_PilotRadius, global::System.Nullable<double> Original_PilotLength, global::System.Nullable<double> Original_BodyLength, global::System.Nullable<double> Original_BodyRadius, global::System.Nullable<double> Original_CuttingLength, global::System.Nullable<double> Original_TipAngle, global::System.Nullable<double> Original_ShoulderRadius, global::System.Nullable<double> Original_TaperLength, global::System.Nullable<double> Original_LeadAngle, global::System.Nullable<double> Original_NoseRadius, global::System.Nullable<double> Original_HeadRadius, global::System.Nullable<double> Original_HeadLength, global::System.Nullable<double> Original_FlatRadius, global::System.Nullable<double> Original_ConvexRadius, global::System.Nullable<double> Original_NonCuttingLength, global::System.Nullable<double> Original_NonCuttingRadius, global::System.Nullable<double> Original_TaperAngle, global::System.Nullable<double> Original_ProfileRadius, global::System.Nullable<double> Original_Diameter, global::System.Nullable<int> Original_MillThreadStyle, global::System.Nullable<int> Original_NumberOfTeeth, global::System.Nullable<int> Original_BroachingToolId, global::System.Nullable<int> Original_DrillSizeCboOption, global::System.Nullable<int> Original_CenterDrillType, global::System.Nullable<double> Original_CenterDrillFormRRadH, global::System.Nullable<double> Original_CenterDrillFormRRadV, global::System.Nullable<double> Original_CenterDrillFormRRad, global::System.Nullable<double> Original_CenterDrillADraftAngle, global::System.Nullable<double> Original_CenterDrillBDraftAngle, global::System.Nullable<double> Original_CenterDrillBSecDraftAngle, global::System.Nullable<double> Original_CenterDrillBellDia) {
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(ToolID));
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(MillToolShankID));
            if ((OptionType.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((int)(OptionType.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((int)(MillToolSpindleDirectionID));
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((int)(MillToolOrientationID));
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(MillToolHolderTypeID));
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(MillToolFrontHolderTypeID));
            if ((LeadTip.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((double)(LeadTip.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((TopCornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((double)(TopCornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((CornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((double)(CornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((Radius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((double)(Radius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((NumberOfFlutes.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((int)(NumberOfFlutes.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((Length.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((double)(Length.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((FluteLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((double)(FluteLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((FluteRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((double)(FluteRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((SupportsOptions.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((bool)(SupportsOptions.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            if ((HasOptions.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((bool)(HasOptions.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((TipRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((double)(TipRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((DraftAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((double)(DraftAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((SyncShankNFluteRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((bool)(SyncShankNFluteRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((CRCOffset.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((int)(CRCOffset.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((Pitch.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((double)(Pitch.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((ThreadsPerInch.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((double)(ThreadsPerInch.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((InnerCornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((double)(InnerCornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((TipToCornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((double)(TipToCornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            if ((PilotRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((double)(PilotRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            if ((PilotLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((double)(PilotLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            if ((BodyLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((double)(BodyLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            if ((BodyRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((double)(BodyRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            if ((CuttingLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((double)(CuttingLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((TipAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((double)(TipAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            if ((ShoulderRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((double)(ShoulderRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((TaperLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((double)(TaperLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            if ((LeadAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((double)(LeadAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            if ((NoseRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((double)(NoseRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            if ((HeadRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((double)(HeadRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((HeadLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((double)(HeadLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            if ((FlatRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((double)(FlatRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            if ((ConvexRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((double)(ConvexRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            if ((NonCuttingLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((double)(NonCuttingLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            if ((NonCuttingRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((double)(NonCuttingRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            if ((TaperAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((double)(TaperAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            if ((ProfileRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((double)(ProfileRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            if ((MillThreadStyle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((int)(MillThreadStyle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            if ((NumberOfTeeth.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((int)(NumberOfTeeth.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            if ((BroachingToolId.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((int)(BroachingToolId.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            if ((DrillSizeCboOption.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((int)(DrillSizeCboOption.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((int)(Original_ToolID));
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((int)(Original_MillToolShankID));
            if ((Original_OptionType.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((int)(Original_OptionType.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((int)(Original_MillToolSpindleDirectionID));
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((int)(Original_MillToolOrientationID));
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((int)(Original_MillToolHolderTypeID));
            ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((int)(Original_MillToolFrontHolderTypeID));
            if ((Original_LeadTip.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((double)(Original_LeadTip.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            if ((Original_TopCornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((double)(Original_TopCornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            if ((Original_CornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((double)(Original_CornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            if ((Original_Radius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((double)(Original_Radius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            if ((Original_NumberOfFlutes.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((int)(Original_NumberOfFlutes.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            if ((Original_Length.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((double)(Original_Length.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = global::System.DBNull.Value;
            }
            if ((Original_FluteLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((double)(Original_FluteLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = global::System.DBNull.Value;
            }
            if ((Original_FluteRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((double)(Original_FluteRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = global::System.DBNull.Value;
            }
            if ((Original_SupportsOptions.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((bool)(Original_SupportsOptions.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = global::System.DBNull.Value;
            }
            if ((Original_HasOptions.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((bool)(Original_HasOptions.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = global::System.DBNull.Value;
            }
            if ((Original_TipRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((double)(Original_TipRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = global::System.DBNull.Value;
            }
            if ((Original_DraftAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((double)(Original_DraftAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = global::System.DBNull.Value;
            }
            if ((Original_SyncShankNFluteRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((bool)(Original_SyncShankNFluteRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = global::System.DBNull.Value;
            }
            if ((Original_CRCOffset.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((int)(Original_CRCOffset.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = global::System.DBNull.Value;
            }
            if ((Original_Pitch.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((double)(Original_Pitch.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = global::System.DBNull.Value;
            }
            if ((Original_ThreadsPerInch.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((double)(Original_ThreadsPerInch.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = global::System.DBNull.Value;
            }
            if ((Original_InnerCornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((double)(Original_InnerCornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = global::System.DBNull.Value;
            }
            if ((Original_TipToCornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((double)(Original_TipToCornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = global::System.DBNull.Value;
            }
            if ((Original_PilotRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((double)(Original_PilotRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = global::System.DBNull.Value;
            }
            if ((Original_PilotLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((double)(Original_PilotLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = global::System.DBNull.Value;
            }
            if ((Original_BodyLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((double)(Original_BodyLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = global::System.DBNull.Value;
            }
            if ((Original_BodyRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((double)(Original_BodyRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = global::System.DBNull.Value;
            }
            if ((Original_CuttingLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((double)(Original_CuttingLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = global::System.DBNull.Value;
            }
            if ((Original_TipAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((double)(Original_TipAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = global::System.DBNull.Value;
            }
            if ((Original_ShoulderRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((double)(Original_ShoulderRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = global::System.DBNull.Value;
            }
            if ((Original_TaperLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((double)(Original_TaperLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = global::System.DBNull.Value;
            }
            if ((Original_LeadAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((double)(Original_LeadAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = global::System.DBNull.Value;
            }
            if ((Original_NoseRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((double)(Original_NoseRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = global::System.DBNull.Value;
            }
            if ((Original_HeadRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((double)(Original_HeadRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = global::System.DBNull.Value;
            }
            if ((Original_HeadLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((double)(Original_HeadLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = global::System.DBNull.Value;
            }
            if ((Original_FlatRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = ((double)(Original_FlatRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = global::System.DBNull.Value;
            }
            if ((Original_ConvexRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = ((double)(Original_ConvexRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = global::System.DBNull.Value;
            }
            if ((Original_NonCuttingLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = ((double)(Original_NonCuttingLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = global::System.DBNull.Value;
            }
            if ((Original_NonCuttingRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = ((double)(Original_NonCuttingRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = global::System.DBNull.Value;
            }
            if ((Original_TaperAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = ((double)(Original_TaperAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = global::System.DBNull.Value;
            }
            if ((Original_ProfileRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = ((double)(Original_ProfileRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = global::System.DBNull.Value;
            }
            if ((Original_Diameter.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = ((double)(Original_Diameter.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = global::System.DBNull.Value;
            }
            if ((Original_MillThreadStyle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = ((int)(Original_MillThreadStyle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = global::System.DBNull.Value;
            }
            if ((Original_NumberOfTeeth.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[131])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[132])).Value = ((int)(Original_NumberOfTeeth.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[131])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[132])).Value = global::System.DBNull.Value;
            }
            if ((Original_BroachingToolId.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[133])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[134])).Value = ((int)(Original_BroachingToolId.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[133])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[134])).Value = global::System.DBNull.Value;
            }
            if ((Original_DrillSizeCboOption.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[135])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[136])).Value = ((int)(Original_DrillSizeCboOption.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[135])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[136])).Value = global::System.DBNull.Value;
            }
            if ((Original_CenterDrillType.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[137])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[138])).Value = ((int)(Original_CenterDrillType.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[137])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[138])).Value = global::System.DBNull.Value;
            }
            if ((Original_CenterDrillFormRRadH.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[139])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[140])).Value = ((double)(Original_CenterDrillFormRRadH.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[139])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[140])).Value = global::System.DBNull.Value;
            }
            if ((Original_CenterDrillFormRRadV.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[141])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[142])).Value = ((double)(Original_CenterDrillFormRRadV.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[141])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[142])).Value = global::System.DBNull.Value;
            }
            if ((Original_CenterDrillFormRRad.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[143])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[144])).Value = ((double)(Original_CenterDrillFormRRad.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[143])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[144])).Value = global::System.DBNull.Value;
            }
            if ((Original_CenterDrillADraftAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[145])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[146])).Value = ((double)(Original_CenterDrillADraftAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[145])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[146])).Value = global::System.DBNull.Value;
            }
            if ((Original_CenterDrillBDraftAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[147])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[148])).Value = ((double)(Original_CenterDrillBDraftAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[147])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[148])).Value = global::System.DBNull.Value;
            }
            if ((Original_CenterDrillBSecDraftAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[149])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[150])).Value = ((double)(Original_CenterDrillBSecDraftAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[149])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[150])).Value = global::System.DBNull.Value;
            }
            if ((Original_CenterDrillBellDia.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[151])).Value = ((object)(0));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[152])).Value = ((double)(Original_CenterDrillBellDia.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[151])).Value = ((object)(1));
                ((global::System.Data.SqlClient.SqlParameter)(this.Adapter.UpdateCommand.Parameters[152])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if ((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
