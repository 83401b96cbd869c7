/*
 * Holds the application's configuration values behind one shared instance reached through Default.
 * The two connection strings are application-scoped and have only getters, so code reads them but
 * cannot change them at run time; the window size, location and client size are user-scoped with
 * setters for storing window placement. Every property reads and writes through the base class
 * indexer by its setting name, falling back to the value in its default attribute when the
 * configuration supplies none.
 */
namespace bribeTix.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.13.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so access from several threads goes through one lock.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=db-host-1.example\\TOOLMANAGER_2012;Initial Catalog=ToolManager_New_DB2;In" +
            "tegrated Security=True")]
        public string ToolManager_New_DB2ConnectionString {
            get {
                // The indexer returns object, so the cast relies on the setting being declared as
                // a string.
                return ((string)(this["ToolManager_New_DB2ConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=db-host-2.example\\SQLEXPRESS;Initial Catalog=FendaVo_DB;Integrate" +
            "d Security=True")]
        public string FendaVo_DBConnectionString2 {
            get {
                return ((string)(this["FendaVo_DBConnectionString2"]));
            }
        }
        
        /// <summary>
        /// The default of 0, 0 yields an empty size until a value is stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size WindowSize {
            get {
                return ((global::System.Drawing.Size)(this["WindowSize"]));
            }
            set {
                // Setting updates the in-memory value; it reaches the user's configuration only
                // when Save is called on the instance.
                this["WindowSize"] = value;
            }
        }
        
        /// <summary>
        /// Like WindowSize, starts at point 0, 0 until a saved value replaces it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point WindowLocation {
            get {
                return ((global::System.Drawing.Point)(this["WindowLocation"]));
            }
            set {
                this["WindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size WindowClientSize {
            get {
                return ((global::System.Drawing.Size)(this["WindowClientSize"]));
            }
            set {
                this["WindowClientSize"] = value;
            }
        }
    }
}
