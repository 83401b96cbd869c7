/*
 * Enumerations that classify tools by class, type, material, size, units, holder, shank, options
 * and orientation; no methods or shared state. Most members take implicit values counting up from
 * zero, so reordering or inserting members changes the integers behind later ones. Several enums
 * pin sentinel or band-start values explicitly.
 */
namespace ToolManager.Tools
{
    public enum Direction { CW, CCW }
    public enum HolderDimType { DimAsHolder, DimAsBoringBar}
    public enum LatheHolderDef { HeadRotZero, ToolBRot, UndefRot }
    public enum LatheToolHolderType { TlHolder, BoringBar, NoHolder, CustomHolder, NoneNoBHolder }
    public enum LatheToolOrientation { VQ1, VQ2, VQ3, VQ4, HQ1, HQ2, HQ3, HQ4 }
    public enum OptionsType {
        BaseMillOptions, TaperOpts, NonCuttingOpts, TopCornerRadOpts, LollipopOpts,
        /// <summary>
        /// The first six members are 0 to 5; CustomOpts is pinned to 99 and UndefinedOpts to -1,
        /// outside that run.
        /// </summary>
        TCRNDraftOpts, CustomOpts = 99, UndefinedOpts = -1
    }
    /// <summary>
    /// The three shank kinds are 0, 1 and 2, while UndefinedShank sits apart at -99.
    /// </summary>
    public enum ShankType { StraightShank, TaperShank, StepShank, UndefinedShank = -99 }
    /// <summary>
    /// MillTool to Probe are 0 to 3, and UndefinedTool is pinned to 99.
    /// </summary>
    public enum ToolClass { MillTool, LatheTool, BroachingTool, Probe, UndefinedTool = 99 }
    public enum ToolHolderType { NoToolHolder, AutomaticToolHolder, ExtrudedPathToolHolder, RevolvedPathToolHolder, SolidToolHolder }
    public enum ToolUnits { Metric, Inch, UnknownUnit }
    public enum PrimaryCuttingDir { EastCutDir, SouthCutDir, WestCutDir }

    public enum ToolMaterial
    {
        HSS, HSS_TiN_Coated, Carbide_Insert, Carbide_Insert_Coated, Carbide_Solid, Diamond, Ceramic, OtherMaterial
    }

    /// <summary>
    /// Implicit values run in one sequence: se1 to se7 are 0 to 6, le2 to le16 are 7 to 27, m1 to
    /// m40 are 28 to 67, misc1 to misc10 are 68 to 77, and undef_size is pinned to 999.
    /// </summary>
    public enum LatheToolSize
    {
        se1,
        se2,
        se3,
        se4,
        se5,
        se6,
        se7,
        le2,
        le2_5,
        le3,
        le3_5,
        le4,
        le4_5,
        le5,
        le5_5,
        le6,
        le6_5,
        le7,
        le7_5,
        le8,
        le9,
        le10,
        le11,
        le12,
        le13,
        le14,
        le15,
        le16,
        m1,
        m2,
        m3,
        m4,
        m5,
        m6,
        m7,
        m8,
        m9,
        m10,
        m11,
        m12,
        m13,
        m14,
        m15,
        m16,
        m17,
        m18,
        m19,
        m20,
        m21,
        m22,
        m23,
        m24,
        m25,
        m26,
        m27,
        m28,
        m29,
        m30,
        m31,
        m32,
        m33,
        m34,
        m35,
        m36,
        m37,
        m38,
        m39,
        m40,
        misc1,
        misc2,
        misc3,
        misc4,
        misc5,
        misc6,
        misc7,
        misc8,
        misc9,
        misc10,
        undef_size = 999
    }

    /// <summary>
    /// Explicit values split members into numeric bands, and each member after a pinned value
    /// counts up from it. REMT to InsertedMT are 0 to 26, then TangentMT is 29, TaperedBarrelMT is
    /// 30 and CustomMT is 100. _80DiaCLT starts at 200, so _55DiaDLT is 201 and PrimeB is 220, with
    /// CustomLT at 500. BallPT to _3DFormPT are 550 to 554. The Brch members fill 700 to 704, 730
    /// to 731, 750 to 753, 770 and 780 to 781, and UnsupportedTool is 999.
    /// </summary>
    public enum ToolTypes    {
        REMT, FEMT, BEMT, ShellMT, FaceMT, KeyCutMT, DrillMT, CenterDrillMT,
        SpotDrillMT, BoreMT, TapMT, CounterSinkMT, ReamerMT, SpotFaceMT, FlyCutMT, ThrdMillHalfProfMT,
        BackBoreMT, RigidTapMT, RoundOverMT, _2DFormMT, _3DFormMT, ThrdMillFullProfMT, LolliMT, ConvexTipMT,
        BarrelMT, DoveTailMT, InsertedMT, TangentMT = 29, TaperedBarrelMT, CustomMT = 100,
                _80DiaCLT = 200,
                _55DiaDLT,
                _35DiaVLT,
                RoundRLT,
                SquareSLT,
                TriangleTLT,
                TrigonWLT,
                PentagonPLT,
                Parallel55KLT,
                RectangleLLT,
                GrooveLT,
                CutOffLT,
                ThreadNLT,
                ThreadLLT,
                ProfileVNLT,
                _2DFormLT,
                _3DFormLT,
                UtilLT,
                _75DiaELT,
                PrimeA,
                PrimeB,
                CustomLT = 500,
                BallPT = 550,
                DiscPT,
                CylinderPT,
                _2DFormPT,
                _3DFormPT,
                linHexBrch = 700,
                linKeyBrch,
                linChamBrch,
                linCornBrch,
                linHexalBrch,
                lin2DfrmBrch = 730,
                lin3DfrmBrch,
                rotHexBrch = 750,
                rotDblHexBrch,
                rotRetBrch,
                rotHexalBrch,
                rotExtHexRotBrch = 770,
                rot2DfrmBrch = 780,
                rot3DfrmBrch,
                UnsupportedTool = 999
    }

    public enum MillToolHolderType
    {
        MToolHolder,
        MCustom,
        MNone
    }

    /// <summary>
    /// Implicit values run from Bore_Hldr at 0 to NoMHolder at 9.
    /// </summary>
    public enum MillToolFrontHolderType
    {
        Bore_Hldr,
        Collet_Hldr,
        TGCollet_Hldr,
        Drill_Hldr,
        Mill_Hldr,
        RotClamp_Hldr,
        Shell_Hldr,
        ShrinkFit_Hldr,
        Tap_Hldr,
        NoMHolder
    }

    /// <summary>
    /// South is 0, West 1, North 2 and East 3.
    /// </summary>
    public enum MillToolOrientation
    {
        South,
        West,
        North,
        East
    }

}
