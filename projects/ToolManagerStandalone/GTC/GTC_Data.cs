/*
 * Data holders filled by Factory_GTC. GTC_Package keeps the indexed P21 lines and, for each entity
 * kind, a dictionary keyed by the same "#n" line keys. A reference such as a UnitComponent of "#5"
 * can therefore be looked up in Units or Lines. Header strings default to empty, and each
 * dictionary stays null until a line of its kind is parsed.
 */
using System;
using System.Collections.Generic;

namespace ToolManager.GTC
{
    public class GTC_Package
    {
        public String FileImplementationLevel { get; set; } = string.Empty;
        public String FileTimeStamp { get; set; } = string.Empty;
        public String FileOrganization { get; set; } = string.Empty;
        public String FilePreprocessorVersion { get; set; } = string.Empty;
        public String FileOriginatingSystem { get; set; } = string.Empty;

        /// <summary>
        /// The value is the text after the first "=", with its leading space kept.
        /// </summary>
        public Dictionary<string, string> Lines{ get; set; }
        /// <summary>
        /// The values are language codes, and the import code looks for exactly "eng".
        /// </summary>
        public Dictionary<string, string> Languages { get; set; }
        public Dictionary<string, NumericValues> NumericValues { get; set; }

        // Key of each ITEM line and the reference found after its opening bracket
        public Dictionary<string, string> ItemRef { get; set; }

        public Dictionary<string, string> DigitalFiles { get; set; }
        
        // Content of each STRING_WITH_LANGUAGE line and its language reference
        public Dictionary<string, StringsWithLanguage> StringsWithLanguage { get; set; }

        // Code, supplier and version of each PLIB_CLASS_REFERENCE line
        public Dictionary<string, PlibClassRef> ClassReferences { get; set; }

        /// <summary>
        /// The import code treats a value that starts with "in" as inch.
        /// </summary>
        public Dictionary<string, string> Units { get; set; }

        public string DigitalFileLineRef { get; set; }
        /// <summary>
        /// A file name inside product_pictures, taken from the last qualifying file line, or null
        /// when no line qualifies.
        /// </summary>
        public string JpgFileName { get; set; }

        public string SchemaName { get; set; } = string.Empty;
    }

    public class StringsWithLanguage{
        public string Content { get; }
        public string Language { get; }
        public StringsWithLanguage(string content, string language)
        {
            Content = content;
            Language = language;
        }
    }

    /// <summary>
    /// Value stays text until AddTool parses it with the invariant culture. UnitComponent is "#"
    /// when the line had no reference.
    /// </summary>
    public class NumericValues
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string UnitComponent { get; set; }
        public NumericValues(string name, string value, string unitComponent)
        {
            Name = name;
            Value = value;
            UnitComponent = unitComponent;
        }
    }

    public class PlibClassRef
    {
        public string Code { get; }
        public string SupplierBSU { get; }
        public string Version { get; }
        public PlibClassRef(string code, string supplierBSU, string version)
        {
            Code = code;
            SupplierBSU = supplierBSU;
            Version = version;
        }
    }
}
