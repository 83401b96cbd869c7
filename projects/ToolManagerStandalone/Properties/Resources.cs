namespace ToolManager.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class of the standalone program, written by hand in the form of
    ///   a generated Resources.Designer.cs.
    /// </summary>
    internal class Resources {
        
        internal Resources() {
        }
        
        /// <summary>
        ///   The program's name in its check-ins and demo period records.
        /// </summary>
        internal static string AppID {
            get {
                return "ToolManagerStandalone";
            }
        }
    }
}
