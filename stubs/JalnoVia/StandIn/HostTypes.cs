// Stand-in for the CAM host's (virtual.exe) type registry: which native class each type id
// (gc_teToolTypes, gc_teShankType, gc_teOptionsType, gc_teCuttingDataType) is made of, the
// static X::type of each class, and what the host fixes per tool kind (the kind of its shank,
// of its options, whether it takes options at all).
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalnoVia.StandIn
{
    internal static class HostTypes
    {
        /// <summary>
        /// Tool type id (gc_teToolTypes) and the class the host makes for it.
        /// </summary>
        private static readonly Dictionary<int, string> _tools = new Dictionary<int, string>
        {
            // mill
            { 0x00, "GC_RoughEndMill" }, { 0x01, "GC_FinishEndMill" }, { 0x02, "GC_BallEndMill" }, { 0x03, "GC_ShellMill" },
            { 0x04, "GC_FaceMill" }, { 0x05, "GC_KeyCutter" }, { 0x06, "GC_Drill" }, { 0x07, "GC_CenterDrill" },
            { 0x08, "GC_SpotDrill" }, { 0x09, "GC_Bore" }, { 0x0A, "GC_Tap" }, { 0x0B, "GC_CounterSink" },
            { 0x0C, "GC_Reamer" }, { 0x0D, "GC_SpotFaceTool" }, { 0x0E, "GC_FlyCutter" }, { 0x0F, "GC_ThrdMillHalf" },
            { 0x10, "GC_BackBore" }, { 0x11, "GC_RigidTap" }, { 0x12, "GC_RoundOver" }, { 0x13, "GC_Mill2DForm" },
            { 0x14, "GC_Mill3DForm" }, { 0x15, "GC_FullProfileThreadMill" }, { 0x16, "GC_Lollipop" }, { 0x17, "GC_ConvexTipMill" },
            { 0x18, "GC_BarrelMill" }, { 0x19, "GC_DoveTailMill" }, { 0x1A, "GC_MillTool" }, { 0x1B, "GC_GenericLaser" },
            { 0x1C, "GC_GenericProbe" }, { 0x1D, "GC_TangentMill" }, { 0x1E, "GC_TaperedBarrelMill" }, { 0x64, "GC_MillTool" },
            // lathe
            { 0xC8, "GC_80DiamondCLT" }, { 0xC9, "GC_55DiamondDLT" }, { 0xCA, "GC_35DiamondVLT" }, { 0xCB, "GC_RoundRLT" },
            { 0xCC, "GC_SquareSLT" }, { 0xCD, "GC_TriangleTLT" }, { 0xCE, "GC_TrigonWLT" }, { 0xCF, "GC_PentagonPLT" },
            { 0xD0, "GC_ParallelKLT" }, { 0xD1, "GC_RectangleLLT" }, { 0xD2, "GC_GrooveLT" }, { 0xD3, "GC_CutOffLT" },
            { 0xD4, "GC_ThreadNLT" }, { 0xD5, "GC_ThreadLLT" }, { 0xD6, "GC_ProfileVNLT" }, { 0xD7, "GC_2DFormLT" },
            { 0xD8, "GC_3DFormLT" }, { 0xD9, "GC_UtilLT" }, { 0xDA, "GC_75DiamondELT" }, { 0xDB, "GC_PrimeALT" },
            { 0xDC, "GC_PrimeBLT" }, { 0x01F4, "GC_LatheTool" },
            // probe
            { 0x0226, "GC_BallPT" }, { 0x0227, "GC_DiscPT" }, { 0x0228, "GC_CylinderPT" }, { 0x0229, "GC_2DFormPT" },
            { 0x022A, "GC_3DFormPT" }, { 0x0257, "GC_ProbeTool" },
            // additive
            { 0x0258, "GC_AdditiveAmbitLaser" }, { 0x0259, "GC_AdditiveGenericLaser" }, { 0x025A, "GC_AdditiveTool" },
            { 0x025B, "GC_AdditiveOptomecLaser" }, { 0x025C, "GC_AdditiveOkumaLaser" }, { 0x025D, "GC_AdditiveFroniusWire" },
            { 0x025E, "GC_AdditiveBeamLaser" }, { 0x025F, "GC_AdditiveLincolnWire" }, { 0x0260, "GC_AdditiveMazakLaser" },
            { 0x0261, "GC_AdditiveMeltioWire" }, { 0x0262, "GC_AdditiveMeltioWireInch" }, { 0x028A, "GC_AdditiveTool" },
            // broaching, linear then rotary
            { 0x02BC, "GC_Hexagon_LinearBroach" }, { 0x02BD, "GC_Keyway_LinearBroach" }, { 0x02BE, "GC_Chamfer_LinearBroach" },
            { 0x02BF, "GC_Corner_LinearBroach" }, { 0x02C0, "GC_Hexalobular_LinearBroach" }, { 0x02DA, "GC_Form2D_LinearBroach" },
            { 0x02DB, "GC_Form3D_LinearBroach" }, { 0x02E4, "GC_BroachingTool" },
            { 0x02EE, "GC_Hexagon_RotaryBroach" }, { 0x02EF, "GC_DoubleHexagon_RotaryBroach" }, { 0x02F0, "GC_Rectangle_RotaryBroach" },
            { 0x02F1, "GC_Hexalobular_RotaryBroach" }, { 0x0302, "GC_ExtHex_RotaryBroach" }, { 0x030C, "GC_Form2D_RotaryBroach" },
            { 0x030D, "GC_Form3D_RotaryBroach" }, { 0x0316, "GC_BroachingTool" },
            // multi-function
            { 0x0320, "GC_Drill" }, { 0x0334, "GC_MillTool" },
        };

        /// <summary>
        /// The static type of every other class that has one: shanks, options, cutting data, and the
        /// abstract tool bases (unsupported type).
        /// </summary>
        private static readonly Dictionary<string, int> _others = new Dictionary<string, int>
        {
            { "GC_StraightShank", 0x00 }, { "GC_TaperedShank", 0x01 }, { "GC_SteppedShank", 0x02 }, { "GC_MillShank", -99 },
            { "GC_MillAdvShank", -99 },
            { "GC_MillOptions", 0x00 }, { "GC_TaperMillOptions", 0x01 }, { "GC_NonCuttionOptions", 0x02 },
            { "GC_TopCornerOptions", 0x03 }, { "GC_LollipopOpts", 0x04 }, { "GC_TCRNDraftOptions", 0x05 },
            { "GC_CuttingData", 0x00 }, { "GC_LatheThreadingData", 0x01 },
            { "GC_LantalinTool", 0x270F }, { "GC_MillToolBase", 0x270F }, { "GC_LatheTool", 0x270F }, { "GC_ISOLathe", 0x270F },
            { "GC_BroachingTool", 0x270F },
        };

        private static readonly Dictionary<string, int> _classType;

        /// <summary>
        /// The options class each kind of mill tool carries; kinds not listed take no options.
        /// </summary>
        private static readonly Dictionary<string, string> _options = new Dictionary<string, string>
        {
            { "GC_RoughEndMill", "GC_TopCornerOptions" }, { "GC_FinishEndMill", "GC_TopCornerOptions" },
            { "GC_BallEndMill", "GC_TopCornerOptions" }, { "GC_ShellMill", "GC_TopCornerOptions" },
            { "GC_FaceMill", "GC_TopCornerOptions" }, { "GC_KeyCutter", "GC_TopCornerOptions" },
            { "GC_FlyCutter", "GC_TopCornerOptions" }, { "GC_SpotFaceTool", "GC_TopCornerOptions" },
            { "GC_ConvexTipMill", "GC_TopCornerOptions" },
            { "GC_Lollipop", "GC_LollipopOpts" },
            { "GC_BarrelMill", "GC_TCRNDraftOptions" }, { "GC_TaperedBarrelMill", "GC_TCRNDraftOptions" },
            { "GC_TangentMill", "GC_TCRNDraftOptions" }, { "GC_DoveTailMill", "GC_TCRNDraftOptions" },
            { "GC_Drill", "GC_NonCuttionOptions" }, { "GC_CenterDrill", "GC_NonCuttionOptions" },
            { "GC_SpotDrill", "GC_NonCuttionOptions" }, { "GC_CounterSink", "GC_NonCuttionOptions" },
            { "GC_Tap", "GC_NonCuttionOptions" }, { "GC_RigidTap", "GC_NonCuttionOptions" },
            { "GC_Bore", "GC_NonCuttionOptions" }, { "GC_BackBore", "GC_NonCuttionOptions" },
            { "GC_Reamer", "GC_NonCuttionOptions" }, { "GC_RoundOver", "GC_NonCuttionOptions" },
        };

        static HostTypes()
        {
            _classType = new Dictionary<string, int>(_others);
            foreach (var kv in _tools)
            {
                if (!_classType.ContainsKey(kv.Value))
                {
                    _classType[kv.Value] = kv.Key;
                }
            }
        }

        /// <summary>
        /// The static type id of a class (X::type); 0 for classes that have none.
        /// </summary>
        public static int Of(string cls)
        {
            int t;
            return cls != null && _classType.TryGetValue(cls, out t) ? t : 0;
        }

        public static string ToolClass(int toolType)
        {
            string cls;
            return _tools.TryGetValue(toolType, out cls) ? cls : null;
        }

        public static string ShankClass(int shankType)
        {
            switch (shankType)
            {
                case (int)PelveTo.gc_teShankType.gc_eStraightShank: return "GC_StraightShank";
                case (int)PelveTo.gc_teShankType.gc_eTaperShank: return "GC_TaperedShank";
                case (int)PelveTo.gc_teShankType.gc_eStepShank: return "GC_SteppedShank";
                default: return "GC_MillShank";
            }
        }

        public static string OptionsClass(string toolClass)
        {
            string cls;
            return toolClass != null && _options.TryGetValue(toolClass, out cls) ? cls : null;
        }

        public static bool IsTool(string cls) => cls != null && cls.StartsWith("GC_") && _classType.ContainsKey(cls)
            && !_others.ContainsKey(cls) || cls == "GC_LatheTool" || cls == "GC_BroachingTool" || cls == "GC_MillTool"
            || cls == "GC_ProbeTool" || cls == "GC_AdditiveTool";
    }
}
