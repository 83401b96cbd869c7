/*
 * Kinds of milling and holemaking tools, numbered implicitly from zero. EndMill is 0, RigidTap is
 * 20 and Form3D is 26, so inserting a member shifts every later value.
 */
namespace ToolManager.GTC.Enums
{
    public enum MillToolTypes
    {
        EndMill, // 0
        BallMill,
        ConvexTipMill,
        LolliPopCutter,
        TangentMill,
        BarrelMill,
        TaperBarrel,
        DoveTailcutter,
        ShellMill,
        FaceMill,
        FlyCutter,
        KeyCutter,
        SinglePointThread,
        FullFormThread,
        Drill,
        CenterDrill,
        SpotDrill,
        BoreTool,
        BackBoreTool,
        Tap,
        RigidTap, // 20
        SpotFace,
        Reamer,
        CounterSink,
        Roundover,
        Form2D,
        Form3D
    }
}
