// Stand-in for the part settings a user makes in the CAM host (virtual.exe): part information,
// folders, work-piece stock and the machine definition of the open part. A host or test sets
// them here; the plug-in reads them through GCAPI.
using System;

namespace JalnoVia.StandIn
{
    public static class HostPartInfo
    {
        public static void Set(GCAPI.tePartInfo id, object value)
        {
            HostObjects.Set(HostObjects.Global, HostObjects.Key("PartInfo", (int)id), value);
        }

        public static void SetFolder(GCAPI.teFolderPaths folder, string path)
        {
            HostObjects.Set(HostObjects.Global, HostObjects.Key("FolderPath", (int)folder), path);
        }

        /// <summary>
        /// Stock of work piece wp: its type (0 none ... 4 facet body, as the host numbers them), its
        /// box (min x, y, z, max x, y, z) and the part's offset in it.
        /// </summary>
        public static void SetStock(int wp, int type, double[] box, double partOffset)
        {
            HostObjects.Set(HostObjects.Global, HostObjects.Key("WPStockType", wp), type);
            HostObjects.Set(HostObjects.Global, HostObjects.Key("WPStockBox", wp), (double[])box.Clone());
            HostObjects.Set(HostObjects.Global, HostObjects.Key("WPPartOffset", wp), partOffset);
        }

        /// <summary>
        /// Makes mdd the part's current machine definition, with its name; multipleToolGroups tells
        /// whether it has more than one tool group.
        /// </summary>
        public static void SetMachine(int mdd, string name, bool multipleToolGroups)
        {
            HostObjects.Set(HostObjects.Global, "CurrentMDD", mdd);
            HostObjects.Set(HostObjects.Global, HostObjects.Key("MDDInfo", mdd, (int)GCAPI.gc_teMDDInfo.gc_esMDDName), name);
            HostObjects.Set(HostObjects.Global, "MDDHasMultipleTG", multipleToolGroups);
        }

        /// <summary>
        /// Units of the part: 0 metric, 1 inch (gc_teToolUnits).
        /// </summary>
        public static void SetUnits(int units)
        {
            HostObjects.Set(HostObjects.Global, "PartUnits", units);
            Set(GCAPI.tePartInfo.eiPartUnit, units);
        }
    }
}
