/*
 * Sends one new mill-tool record to the database by copying method arguments into the positional
 * parameters of this.Adapter.InsertCommand and executing it. Each nullable argument without a
 * value becomes DBNull, so that column receives SQL NULL. Before executing, the code makes sure
 * the command's connection is open. Afterwards it closes the connection again only if it was
 * closed before the call. The command object is shared state: its parameter values stay set after
 * the call and are overwritten by the next one.
 */
namespace ToolManager.FendaVo_DBDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class MillToolsTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Returns the count reported by ExecuteNonQuery after binding the arguments by position.
        /// The first argument goes to Parameters[0], the second to Parameters[1], and so on up to
        /// DrillSizeCboOption at Parameters[46], so the argument order and the command's parameter
        /// order must stay in step. Every index from 0 to 46 is written on every call, so no value
        /// lingers from an earlier insert. The six plain int arguments are always sent as given. No
        /// argument is range-checked here. InsertCommand must be a SqlCommand, or the first cast
        /// throws before anything runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(
                    int ToolID, 
                    int MillToolShankID, 
                    global::System.Nullable<int> OptionType, 
                    int MillToolSpindleDirectionID, 
                    int MillToolOrientationID, 
                    int MillToolHolderTypeID, 
                    int MillToolFrontHolderTypeID, 
                    global::System.Nullable<double> LeadTip, 
                    global::System.Nullable<double> TopCornerRadius, 
                    global::System.Nullable<double> CornerRadius, 
                    global::System.Nullable<double> Radius, 
                    global::System.Nullable<int> NumberOfFlutes, 
                    global::System.Nullable<double> Length, 
                    global::System.Nullable<double> FluteLength, 
                    global::System.Nullable<double> FluteRadius, 
                    global::System.Nullable<bool> SupportsOptions, 
                    global::System.Nullable<bool> HasOptions, 
                    global::System.Nullable<double> TipRadius, 
                    global::System.Nullable<double> DraftAngle, 
                    global::System.Nullable<bool> SyncShankNFluteRadius, 
                    global::System.Nullable<int> CRCOffset, 
                    global::System.Nullable<double> Pitch, 
                    global::System.Nullable<double> ThreadsPerInch, 
                    global::System.Nullable<double> InnerCornerRadius, 
                    global::System.Nullable<double> TipToCornerRadius, 
                    global::System.Nullable<double> PilotRadius, 
                    global::System.Nullable<double> PilotLength, 
                    global::System.Nullable<double> BodyLength, 
                    global::System.Nullable<double> BodyRadius, 
                    global::System.Nullable<double> CuttingLength, 
                    global::System.Nullable<double> TipAngle, 
                    global::System.Nullable<double> ShoulderRadius, 
                    global::System.Nullable<double> TaperLength, 
                    global::System.Nullable<double> LeadAngle, 
                    global::System.Nullable<double> NoseRadius, 
                    global::System.Nullable<double> HeadRadius, 
                    global::System.Nullable<double> HeadLength, 
                    global::System.Nullable<double> FlatRadius, 
                    global::System.Nullable<double> ConvexRadius, 
                    global::System.Nullable<double> NonCuttingLength, 
                    global::System.Nullable<double> NonCuttingRadius, 
                    global::System.Nullable<double> TaperAngle, 
                    global::System.Nullable<double> ProfileRadius, 
                    global::System.Nullable<int> MillThreadStyle, 
                    global::System.Nullable<int> NumberOfTeeth, 
                    global::System.Nullable<int> BroachingToolId,
                    global::System.Nullable<int> DrillSizeCboOption) {
            ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[0].Value = ((int)(ToolID));
            ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[1].Value = ((int)(MillToolShankID));
            // OptionType sits between required ints, so its slot is index 2. With no value it
            // becomes DBNull.Value, which sends SQL NULL; a plain C# null in a parameter's Value
            // is treated by ADO.NET as a parameter that was not supplied. Example: OptionType =
            // null gives Parameters[2].Value = DBNull.Value, while OptionType = 3 gives a boxed 3.
            if ((OptionType.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[2].Value = ((int)(OptionType.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[2].Value = global::System.DBNull.Value;
            }
            ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[3].Value = ((int)(MillToolSpindleDirectionID));
            ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[4].Value = ((int)(MillToolOrientationID));
            ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[5].Value = ((int)(MillToolHolderTypeID));
            ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[6].Value = ((int)(MillToolFrontHolderTypeID));
            // LeadTip is the 8th argument and writes Parameters[7], following the rule index =
            // argument position minus one. A value of 0.0 is sent as 0, not NULL, because only a
            // missing value maps to DBNull.
            if ((LeadTip.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[7].Value = ((double)(LeadTip.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[7].Value = global::System.DBNull.Value;
            }
            // TopCornerRadius fills index 8. To leave a column NULL, a caller passes null rather
            // than zero.
            if ((TopCornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[8].Value = ((double)(TopCornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[8].Value = global::System.DBNull.Value;
            }
            // CornerRadius (index 9) and TopCornerRadius (index 8) are separate slots of the same
            // type. Swapping them at a call site still compiles but stores each value in the
            // other's parameter.
            if ((CornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[9].Value = ((double)(CornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[9].Value = global::System.DBNull.Value;
            }
            // Radius goes to index 10. The cast only unwraps the nullable; the double is boxed
            // into object, and conversion to the database type is left to the SqlParameter's
            // declared type.
            if ((Radius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[10].Value = ((double)(Radius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[10].Value = global::System.DBNull.Value;
            }
            // NumberOfFlutes (index 11) is unwrapped as int. Zero or a negative count passes
            // through unchanged because nothing here checks it.
            if ((NumberOfFlutes.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[11].Value = ((int)(NumberOfFlutes.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[11].Value = global::System.DBNull.Value;
            }
            // Length fills index 12. A NaN or infinite double is not filtered here and reaches the
            // parameter as is.
            if ((Length.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[12].Value = ((double)(Length.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[12].Value = global::System.DBNull.Value;
            }
            // FluteLength fills index 13. No relation to Length or FluteRadius is enforced before
            // binding.
            if ((FluteLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[13].Value = ((double)(FluteLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[13].Value = global::System.DBNull.Value;
            }
            // FluteRadius fills index 14. When HasValue is false, the else branch overwrites
            // whatever the previous insert left in this slot with DBNull.Value.
            if ((FluteRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[14].Value = ((double)(FluteRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[14].Value = global::System.DBNull.Value;
            }
            // SupportsOptions is the first bool? argument and goes to index 15. True and false are
            // sent as boxed bools, and null becomes DBNull, so the column can receive three
            // states.
            if ((SupportsOptions.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[15].Value = ((bool)(SupportsOptions.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[15].Value = global::System.DBNull.Value;
            }
            // HasOptions goes to index 16 and is bound without reference to SupportsOptions. For
            // example, HasOptions true with SupportsOptions false is passed on exactly as given.
            if ((HasOptions.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[16].Value = ((bool)(HasOptions.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[16].Value = global::System.DBNull.Value;
            }
            // TipRadius fills index 17. Example: TipRadius = 0.5 gives Parameters[17].Value = 0.5,
            // while TipRadius = null gives DBNull.Value.
            if ((TipRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[17].Value = ((double)(TipRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[17].Value = global::System.DBNull.Value;
            }
            // DraftAngle fills index 18 in whatever unit the caller uses; no degree, radian or
            // other scaling happens here.
            if ((DraftAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[18].Value = ((double)(DraftAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[18].Value = global::System.DBNull.Value;
            }
            // SyncShankNFluteRadius goes to index 19 and is only stored. It does not change how
            // FluteRadius or any other argument is bound in this method.
            if ((SyncShankNFluteRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[19].Value = ((bool)(SyncShankNFluteRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[19].Value = global::System.DBNull.Value;
            }
            // CRCOffset (index 20) follows the same rule as the doubles. Zero is a real value, and
            // only null becomes DBNull.
            if ((CRCOffset.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[20].Value = ((int)(CRCOffset.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[20].Value = global::System.DBNull.Value;
            }
            // Pitch fills index 21. Nothing derives Pitch from ThreadsPerInch or the reverse, so
            // either or both may be sent as NULL.
            if ((Pitch.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[21].Value = ((double)(Pitch.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[21].Value = global::System.DBNull.Value;
            }
            // ThreadsPerInch fills index 22. Example: Pitch = null with ThreadsPerInch = 20 writes
            // DBNull.Value at index 21 and 20.0 at index 22.
            if ((ThreadsPerInch.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[22].Value = ((double)(ThreadsPerInch.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[22].Value = global::System.DBNull.Value;
            }
            // InnerCornerRadius has its own slot at 23. It is not compared with CornerRadius or
            // TopCornerRadius.
            if ((InnerCornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[23].Value = ((double)(InnerCornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[23].Value = global::System.DBNull.Value;
            }
            // TipToCornerRadius fills index 24 and is bound independently of TipRadius at index
            // 17.
            if ((TipToCornerRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[24].Value = ((double)(TipToCornerRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[24].Value = global::System.DBNull.Value;
            }
            // PilotRadius fills index 25, and its partner PilotLength follows at 26.
            if ((PilotRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[25].Value = ((double)(PilotRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[25].Value = global::System.DBNull.Value;
            }
            // PilotLength fills index 26. A length given without a radius, or the reverse, is sent
            // as one value and one NULL.
            if ((PilotLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[26].Value = ((double)(PilotLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[26].Value = global::System.DBNull.Value;
            }
            // BodyLength fills index 27, and BodyRadius follows at 28.
            if ((BodyLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[27].Value = ((double)(BodyLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[27].Value = global::System.DBNull.Value;
            }
            // BodyRadius fills index 28. It is not checked against Radius or any other radius
            // argument.
            if ((BodyRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[28].Value = ((double)(BodyRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[28].Value = global::System.DBNull.Value;
            }
            // CuttingLength fills index 29. A CuttingLength larger than Length is still sent
            // unchanged.
            if ((CuttingLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[29].Value = ((double)(CuttingLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[29].Value = global::System.DBNull.Value;
            }
            // TipAngle fills index 30. Angles are passed as raw doubles with no bounds check.
            if ((TipAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[30].Value = ((double)(TipAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[30].Value = global::System.DBNull.Value;
            }
            // ShoulderRadius fills index 31.
            if ((ShoulderRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[31].Value = ((double)(ShoulderRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[31].Value = global::System.DBNull.Value;
            }
            // TaperLength fills index 32. Its angle counterpart, TaperAngle, is much later at
            // index 41, so the two are not adjacent in the parameter list.
            if ((TaperLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[32].Value = ((double)(TaperLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[32].Value = global::System.DBNull.Value;
            }
            // LeadAngle fills index 33. It is distinct from LeadTip at index 7 despite the similar
            // name.
            if ((LeadAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[33].Value = ((double)(LeadAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[33].Value = global::System.DBNull.Value;
            }
            // NoseRadius fills index 34.
            if ((NoseRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[34].Value = ((double)(NoseRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[34].Value = global::System.DBNull.Value;
            }
            // HeadRadius fills index 35, and HeadLength follows at 36.
            if ((HeadRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[35].Value = ((double)(HeadRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[35].Value = global::System.DBNull.Value;
            }
            // HeadLength fills index 36.
            if ((HeadLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[36].Value = ((double)(HeadLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[36].Value = global::System.DBNull.Value;
            }
            // FlatRadius fills index 37.
            if ((FlatRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[37].Value = ((double)(FlatRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[37].Value = global::System.DBNull.Value;
            }
            // ConvexRadius fills index 38.
            if ((ConvexRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[38].Value = ((double)(ConvexRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[38].Value = global::System.DBNull.Value;
            }
            // NonCuttingLength fills index 39. It is not reconciled with CuttingLength or Length.
            if ((NonCuttingLength.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[39].Value = ((double)(NonCuttingLength.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[39].Value = global::System.DBNull.Value;
            }
            // NonCuttingRadius fills index 40.
            if ((NonCuttingRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[40].Value = ((double)(NonCuttingRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[40].Value = global::System.DBNull.Value;
            }
            // TaperAngle fills index 41, pairing with TaperLength at 32.
            if ((TaperAngle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[41].Value = ((double)(TaperAngle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[41].Value = global::System.DBNull.Value;
            }
            // ProfileRadius is the last double, at index 42. The remaining arguments are all int?.
            if ((ProfileRadius.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[42].Value = ((double)(ProfileRadius.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[42].Value = global::System.DBNull.Value;
            }
            // MillThreadStyle (index 43) is sent as a raw int. Nothing here checks it against a
            // set of allowed values.
            if ((MillThreadStyle.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[43].Value = ((int)(MillThreadStyle.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[43].Value = global::System.DBNull.Value;
            }
            // NumberOfTeeth fills index 44. Like NumberOfFlutes, zero or negative values are not
            // rejected here.
            if ((NumberOfTeeth.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[44].Value = ((int)(NumberOfTeeth.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[44].Value = global::System.DBNull.Value;
            }
            // BroachingToolId fills index 45. A null stores SQL NULL instead of an id, and no
            // lookup confirms that a non-null id exists.
            if ((BroachingToolId.HasValue == true)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[45].Value = ((int)(BroachingToolId.Value));
            }
            else {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[45].Value = global::System.DBNull.Value;
            }
            // DrillSizeCboOption fills index 46, the highest slot written. Adding an argument
            // needs both a new parameter at index 47 in InsertCommand and a matching branch here.
            if ((DrillSizeCboOption.HasValue == true))
            {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[46].Value = ((int)(DrillSizeCboOption.Value));
            }
            else
            {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Parameters[46].Value = global::System.DBNull.Value;
            }
            // The state is recorded before any change so the finally block can tell whether this
            // method opened the connection.
            global::System.Data.ConnectionState previousConnectionState = ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Connection.State;
            // ConnectionState is a flags enum, so the test masks the Open bit. Example: Closed (0)
            // & Open (1) = 0, so Open() is called; an open connection gives 1 and is left alone.
            // Open() runs outside the try, so if it throws, nothing is closed and the exception
            // reaches the caller.
            if (((((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Connection.Open();
            }
            // Declared before the try so it is still in scope at the return. It is always assigned
            // when control reaches the return, because an exception in the try skips the return.
            int returnValue;
            // There is no catch, so an exception from ExecuteNonQuery propagates to the caller
            // after the finally block has run.
            try {
                // Yields the rows-affected count from the server, typically 1 for a single-row
                // insert, or -1 when row counting is turned off with SET NOCOUNT ON.
                returnValue = ((int)(this.Adapter.InsertCommand.ExecuteNonQuery()));
            }
            finally {
                // Closes the connection only if its recorded state was exactly Closed. A
                // connection the caller opened stays open, so several calls can share it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::System.Data.SqlClient.SqlCommand)(this.Adapter.InsertCommand)).Connection.Close();
                }
            }
            // The count is returned as is; nothing here checks that it equals 1.
            return returnValue;
        }
    }
}
