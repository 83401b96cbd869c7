/*
 * Carries a parser's outcome. IsGTC is true together with a GTC package from Factory_GTC, or false
 * together with a MachiningCloud package that may be null.
 */
using ToolManager.GTC.Enums;

namespace ToolManager.GTC
{
    public class PackageResult
    {
        public bool IsGTC { get; set; }
        public GTC_Package GTC { get; set; }
        public MachiningCloud_Package MachiningCloud{ get; set; }

        public PackageResult(bool isGTC, GTC_Package gtcPackage = null, MachiningCloud_Package machiningPackage =null)
        {
            IsGTC = isGTC;
            GTC = gtcPackage;
            MachiningCloud = machiningPackage;
        }
    }
}
