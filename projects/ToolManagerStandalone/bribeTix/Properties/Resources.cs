namespace bribeTix.Properties {
    using ToolManager.FileSystem;
    
    
    /// <summary>
    ///   A strongly-typed resource class, written by hand in the form of a generated
    ///   Resources.Designer.cs. The pictures of the first commit are not in the tree: each image is a
    ///   blank placeholder bitmap made here. The web addresses are settings: the [ToolManager] key of
    ///   the same name in FendaVo.INI, else empty or this machine, so the code's own local fallbacks
    ///   run (log locally, save the licence request offline).
    /// </summary>
    internal class Resources {
        
        internal Resources() {
        }
        
        /// <summary>
        ///   A new blank placeholder bitmap: a flat grey square with a darker border, as Placeholder.png.
        /// </summary>
        private static global::System.Drawing.Bitmap Placeholder() {
            var bitmap = new global::System.Drawing.Bitmap(32, 32);
            using (var graphics = global::System.Drawing.Graphics.FromImage(bitmap)) {
                graphics.Clear(global::System.Drawing.Color.FromArgb(0xa0, 0xa0, 0xa0));
                graphics.DrawRectangle(new global::System.Drawing.Pen(global::System.Drawing.Color.FromArgb(0x50, 0x50, 0x50)), 0, 0, 31, 31);
            }
            return bitmap;
        }
        
        /// <summary>
        ///   The value of a [ToolManager] key in FendaVo.INI, or the default when the key is missing.
        /// </summary>
        private static string Setting(string key, string defaultValue) {
            string value = ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), key);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
        
        /// <summary>
        ///   Basic authentication token of the web log and check-in services (empty: none).
        /// </summary>
        internal static string basicAuthToken {
            get {
                return Setting("basicAuthToken", "");
            }
        }
        
        /// <summary>
        ///   Check-in service address (empty: check-ins are only logged locally).
        /// </summary>
        internal static string CheckinUrl {
            get {
                return Setting("CheckinUrl", "");
            }
        }
        
        /// <summary>
        ///   Number format for inch values.
        /// </summary>
        internal static string InchNumFmt {
            get {
                return "0.0000";
            }
        }
        
        /// <summary>
        ///   Licence request service address (default: this machine, where no service answers, so the
        ///   request file is saved for sending by e-mail).
        /// </summary>
        internal static string LicReqUrl {
            get {
                return Setting("LicReqUrl", "http://127.0.0.1/LicenseRequest");
            }
        }
        
        /// <summary>
        ///   Error log service address (empty: errors are only logged locally).
        /// </summary>
        internal static string LogUrl {
            get {
                return Setting("LogUrl", "");
            }
        }
        
        /// <summary>
        ///   Number format for millimetre values.
        /// </summary>
        internal static string MMNumFmt {
            get {
                return "0.000";
            }
        }
        
        /// <summary>
        ///   Program type name of the CAM plug-in.
        /// </summary>
        internal static string PLUGIN {
            get {
                return "PlugIn";
            }
        }
        
        /// <summary>
        ///   Program type name of the standalone program.
        /// </summary>
        internal static string STANDALONE {
            get {
                return "StandAlone";
            }
        }
        
        internal static global::System.Drawing.Bitmap BackBoreStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BackBoreStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BackBoreTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BallProbeDimensions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BarrelMillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BarrelMillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BarrelMillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BoreStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BoreStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BoreTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachL6LobeEnd {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachLChamferEnd {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachLCornerEnd {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachLHexEnd {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachLKeyEnd {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachR6LobeEnd {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachRDHexEnd {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachRExtHexEnd {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachRHexEnd {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachRRectangleEnd {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BroachSide {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CalculatedToolOffsedDiagram {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CenterDrill {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CenterDrillTypeB {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CenterDrillTypeR {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CountersinkStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CountersinkStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CountersinkTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CvxTipMillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CvxTipMillStepShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CvxTipMillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CvxTipMillStraightShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CvxTipMillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CvxTipMillTaperShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap CylinderProbeDimensions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap DiskProbeDimensions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap DoveTailStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap DoveTailStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap DoveTailTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap Export {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ExportAll {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap FaceMillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap FaceMillStepShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap FaceMillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap FaceMillStraightShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap FaceMillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap FaceMillTaperShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap Import {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap IntToolFixtIcon {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap KeyCutterStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap KeyCutterStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap KeyCutterTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LatheCrossHQ1 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LatheCrossHQ2 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LatheCrossHQ3 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LatheCrossHQ4 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LatheCrossVQ1 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LatheCrossVQ2 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LatheCrossVQ3 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LatheCrossVQ4 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LatheSetupToolDataBtnIcon {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LaydownThreadOptionsImage1 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap Logo {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap Logo2 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap Logo2Plugin {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap Logo2Standalone {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LollipopStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LollipopStepShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LollipopStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LollipopStraightShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LollipopTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap LollipopTaperShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap MillCrossEast {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap MillCrossNorth {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap MillCrossSouth {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap MillCrossWest {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap MillSetupToolDataBtnIcon {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap NoImageBtn {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap Print {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ProbeEast {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ProbeNorth {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ProbeSouth {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ProbeWest {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap Refresh1 {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap Report {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap RoundOverStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap RoundOverStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap RoundOverTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ShellMillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ShellMillStepShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ShellMillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ShellMillStraightShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ShellMillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ShellMillTaperShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap SinglePointThreadMillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap SinglePointThreadMillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap SinglePontThreadMillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap SpotDrillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap SpotDrillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap SpotDrillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap TangentMillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap TangentMillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap TangentMillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap TaperedBarrelStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap TaperedBarrelStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap TaperedBarrelTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap TapStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap TapStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap TapTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ThreadMillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ThreadMillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ThreadMillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap tool {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ToolBlockLibrayIcon {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap UserSpecifiedToolOffsedDiagram {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap EndMillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap EndMillStepShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap EndMillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap EndMillStraightShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap EndMillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap EndMillTaperShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BallMillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BallMillStepShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BallMillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BallMillStraightShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BallMillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap BallMillTaperShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap DrillStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap DrillStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap DrillTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ReamerStepShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ReamerStepShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ReamerStraightShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ReamerStraightShankOptions {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ReamerTaperShank {
            get {
                return Placeholder();
            }
        }
        
        internal static global::System.Drawing.Bitmap ReamerTaperShankOptions {
            get {
                return Placeholder();
            }
        }
    }
}
