/*
 * Tool is the base for every tool kind and moves tool settings between database rows, an external
 * tool API reached through JalnoVia.PelveTo and JalnoVia.Managed, and other Tool objects. Static
 * factories pick the concrete subclass from a numeric type code: ToolTypeID in a row, or the
 * object type the API reports for a slot. They hand the row or slot to that subclass's
 * constructor. FromDataRow/ToDataRow and FromGibbs/ToGibbs are virtual halves of each round trip
 * that subclasses can extend. ToGibbs reuses or creates the API tool at a slot before writing the
 * base fields into it. The protected gibbsTool handle holds the API object from the latest
 * FromGibbs or ToGibbs call.
 */
using System;
using System.Text;
using System.Data.SqlTypes;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Common;
using System.Runtime.InteropServices;
using ToolManager.Lang;
using ToolManager.Holders;

namespace ToolManager.Tools
{
    /// <summary>
    /// Id is filled only from a database row and GibbsIndexSelected only from an API slot read, so
    /// a tool's origin decides which of the two is meaningful.
    /// </summary>
    public class Tool
    {
        /// <summary>
        /// API-side tool of the slot last read or written; null until FromGibbs or ToGibbs runs,
        /// and replaced by each of those calls.
        /// </summary>
        protected JalnoVia.PelveTo.GC_LantalinTool gibbsTool;

        #region Properties

        public int Id { get; private set; }
        public string Name { get; private set; }
        public ToolClass Type { get; private set; }
        public ToolMaterial Material { get; private set; }
        public int ToolGroup { get; private set; }
        public int LengthOffset { get; private set; }
        public int GibbsToolId { get; private set; }
        /// <summary>
        /// Set only by FromGibbs to the slot it read; FromDataRow, ToDataRow and UpdateTool leave
        /// it untouched.
        /// </summary>
        public int GibbsIndexSelected { get; private set; }
        public bool UseGibbsToolId { get; private set; }
        public int ToolGroupPosition { get; private set; }
        public double SubPosition { get; private set; }
        public bool UseSubPosition { get; private set; }
        public ToolHolderType HolderType { get; private set; }
        public string Comment { get; private set; }
        public string IntermediateToolingCsName { get; private set; }
        /// <summary>
        /// Three entries in X, Y, Z order; both loaders allocate exactly three, and a null database
        /// column loads as 0.0.
        /// </summary>
        public double[] PresetPoint { get; private set; }
        public bool UsePresetAsFullOffset { get; private set; }
        /// <summary>
        /// Same three-entry X, Y, Z layout as PresetPoint, with the same 0.0 default for null
        /// columns.
        /// </summary>
        public double[] TurretCShift { get; private set; }
        public ToolUnits Units { get; private set; }
        /// <summary>
        /// Kept as a double and rounded to six decimals when written to a row; a null GibbsHolderID
        /// column loads as 0.0.
        /// </summary>
        public double HolderId { get; private set; }
        public bool HasIntermediateTooling { get; private set; }
        /// <summary>
        /// API slot number: FromDataRow resets it to 0, FromGibbs reads it from the API, and
        /// SetToolInGibbs uses it as the slot to write.
        /// </summary>
        public int Cell { get; private set; }
        /// <summary>
        /// The only property with a public setter; it selects the concrete class in the factories
        /// and is cast to the API's type enum in ToGibbs.
        /// </summary>
        public ToolTypes ToolType { get; set; }
        public double StickOutLength { get; private set; }
        public Boolean StandardTool { get; private set; }

        //Additional Infomation From Database
        public string Notes { get; private set; }
        public string ItemNumber { get; private set; }
        public string Barcode { get; private set; }
        public int SupplierID { get; private set; }
        public DateTime Created { get; private set; }
        public DateTime Modified { get; private set; }
        public string Picture { get; private set; }
        public Holders.ToolHolder Holder { get; private set; }

        #endregion
        #region Static Constructors
        /// <summary>
        /// Builds the concrete subclass for a database row by switching on its ToolTypeID, then
        /// lets that subclass's constructor read the row.
        /// </summary>
        public static Tool GetToolFromDataRow(DataRow row)
        {
            // The column is turned into text and parsed, so a null column becomes an empty string
            // and Convert.ToInt32 throws a FormatException.
            ToolTypes tType = (ToolTypes)Convert.ToInt32(row["ToolTypeID"].ToString());
            switch (tType)
            {
                case ToolTypes.REMT:
                    return new RoughEndMill(row);

                case ToolTypes.FEMT:
                    return new FinishEndMill(row);

                case ToolTypes.BEMT:
                    return new BallEndMill(row);

                case ToolTypes.ShellMT:
                    return new ShellMill(row);

                case ToolTypes.FaceMT:
                    return new FaceMill(row);

                case ToolTypes.KeyCutMT:
                    return new KeyCutter(row);

                case ToolTypes.DrillMT:
                    return new Drill(row);

                case ToolTypes.CenterDrillMT:
                    return new CenterDrill(row);

                case ToolTypes.SpotDrillMT:
                    return new SpotDrill(row);

                case ToolTypes.BoreMT:
                    return new Bore(row);

                case ToolTypes.TapMT:
                    return new Tap(row);

                case ToolTypes.CounterSinkMT:
                    return new CounterSink(row);

                case ToolTypes.ReamerMT:
                    return new Reamer(row);

                case ToolTypes.SpotFaceMT:
                    return new SpotFaceTool(row);

                case ToolTypes.FlyCutMT:
                    return new FlyCutter(row);

                case ToolTypes.ThrdMillHalfProfMT:
                    return new ThreadMill(row);

                case ToolTypes.BackBoreMT:
                    return new BackBore(row);

                case ToolTypes.RigidTapMT:
                    return new RigidTap(row);

                case ToolTypes.RoundOverMT:
                    return new RoundOver(row);

                case ToolTypes._2DFormMT:
                    return new Mill2DForm(row);

                case ToolTypes._3DFormMT:
                    return new Mill3DForm(row);

                case ToolTypes.ThrdMillFullProfMT:
                    return new FullProfileThreadMill(row);

                case ToolTypes.LolliMT:
                    return new Lollipop(row);

                case ToolTypes.ConvexTipMT:
                    return new ConvexTipMill(row);
                case ToolTypes.TangentMT:
                    return new TangentMill(row);
                case ToolTypes.BarrelMT:
                    return new BarrelMill(row);
                case ToolTypes.TaperedBarrelMT:
                    return new TaperedBarrelMill(row);
                case ToolTypes.DoveTailMT:
                    return new DoveTailMill(row);

                // Inserted and custom mill codes have no subclass yet, so asking for them throws
                // instead of returning a partial object.
                case ToolTypes.InsertedMT:
                    throw new NotImplementedException();

                case ToolTypes.CustomMT:
                    throw new NotImplementedException();
                #region LathTool
                // Lathe codes map one-to-one onto insert-shape or operation subclasses.
                case ToolTypes._80DiaCLT:
                    return new C_80Diamond(row);

                case ToolTypes._55DiaDLT:
                    return new D_55Diamond(row);

                case ToolTypes._35DiaVLT:
                    return new V_35Diamond(row);

                case ToolTypes.RoundRLT:
                    return new R_Round(row);

                case ToolTypes.SquareSLT:
                    return new S_Square(row);

                case ToolTypes.TriangleTLT:
                    return new T_Triangle(row);

                case ToolTypes.TrigonWLT:
                    return new W_Trigon(row);

                case ToolTypes.PentagonPLT:
                    return new P_Pentagon(row);

                case ToolTypes.Parallel55KLT:
                    return new K_Parallel(row);

                case ToolTypes.RectangleLLT:
                    return new L_Rectangle(row);

                case ToolTypes.GrooveLT:
                    return new GroovingLathe(row);

                case ToolTypes.CutOffLT:
                    return new CutOffLathe(row);

                case ToolTypes.ThreadNLT:
                    return new N_Thread(row);

                case ToolTypes.ThreadLLT:
                    return new LT_Thread(row);

                case ToolTypes.ProfileVNLT:
                    return new VN_Profile(row);

                case ToolTypes._2DFormLT:
                    return new Lathe2DForm(row);

                case ToolTypes._3DFormLT:
                    return new Lathe3DForm(row);

                case ToolTypes.UtilLT:
                    return new UtilLT(row);

                case ToolTypes._75DiaELT:
                    return new E_75Diamond(row);

                case ToolTypes.PrimeA:
                    return new CoroTurnPrimeA(row);

                case ToolTypes.PrimeB:
                    return new CoroTurnPrimeB(row);
                #endregion
                // Custom lathe tools and the unsupported marker also throw rather than returning
                // null.
                case ToolTypes.CustomLT:
                    throw new NotImplementedException();

                case ToolTypes.UnsupportedTool:
                    throw new NotImplementedException();

                #region BroachingTool
                // Every linear and rotary broaching code shares one BroachingTool class, which
                // must read any variant detail from the row itself.
                case ToolTypes.linHexBrch:
                    return new BroachingTool(row);
                case ToolTypes.linKeyBrch:
                    return new BroachingTool(row);
                case ToolTypes.linChamBrch:
                    return new BroachingTool(row);
                case ToolTypes.linCornBrch:
                    return new BroachingTool(row);
                case ToolTypes.linHexalBrch:
                    return new BroachingTool(row);
                case ToolTypes.lin2DfrmBrch:
                    return new BroachingTool(row);
                case ToolTypes.lin3DfrmBrch:
                    return new BroachingTool(row);
                case ToolTypes.rotHexBrch:
                    return new BroachingTool(row);
                case ToolTypes.rotDblHexBrch:
                    return new BroachingTool(row);
                case ToolTypes.rotRetBrch:
                    return new BroachingTool(row);
                case ToolTypes.rotHexalBrch:
                    return new BroachingTool(row);
                case ToolTypes.rotExtHexRotBrch:
                    return new BroachingTool(row);
                case ToolTypes.rot2DfrmBrch:
                    return new BroachingTool(row);
                case ToolTypes.rot3DfrmBrch:
                    return new BroachingTool(row);
                #endregion

                #region ProbeTool
                // All probe codes likewise share ProbeTool.
                case ToolTypes.BallPT:
                    return new ProbeTool(row);
                case ToolTypes.DiscPT:
                    return new ProbeTool(row);
                case ToolTypes.CylinderPT:
                    return new ProbeTool(row);
                #endregion

                // Any code not listed, such as a number with no ToolTypes member, throws with the
                // type and row in the text.
                default:
                    throw new ArgumentOutOfRangeException(string.Format("Tool type: {0}, Row: {1}", tType, row.ToString()));
            }
        }
        
        /// <summary>
        /// Reads every tool currently selected in the API and returns them in selection order, or
        /// null when nothing is selected.
        /// </summary>
        public static Tool[] GetSelectedToolsFromGibbs()
        {
            int numberSelected = JalnoVia.Managed.ManagedToolFunctions.GetNumberOfSelectedTools();
            if (numberSelected > 0)
            {
                // The array is sized from the selected count and filled from the index list, with
                // each entry built by GetToolFromGibbs.
                Tool[] t = new Tool[numberSelected];
                int[] indexList = JalnoVia.Managed.ManagedToolFunctions.GetSelectedToolIndexList();
                for (int i = 0; i < indexList.Length; ++i)
                {
                    // An entry stays null when GetToolFromGibbs finds no tool at that index or
                    // does not recognise its type.
                    t[i] = Tool.GetToolFromGibbs(indexList[i]);
                }
                return t;
            }
            // Callers must handle null here rather than an empty array.
            return null;
         }

        /// <summary>
        /// Builds the subclass for the API tool at a slot, returning null for an empty slot or an
        /// unrecognised object type.
        /// </summary>
        public static Tool GetToolFromGibbs(int position)
        {
            JalnoVia.PelveTo.GC_LantalinTool t = JalnoVia.PelveTo.API.GetTool(position);
            // An empty slot yields null before any type dispatch happens.
            if (t == null) return null;

            // The API's own type enum is matched here, not ToolTypes, so this switch must be kept
            // in step with GetToolFromDataRow when kinds are added.
            JalnoVia.PelveTo.gc_teToolTypes tool_type =  t.GetObjectType();
            switch (tool_type)
            {
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eREMT:
                    return new RoughEndMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eFEMT:
                    return new FinishEndMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eBEMT:
                    return new BallEndMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eConvexTipMT:
                    return new ConvexTipMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eLolliMT:
                    return new Lollipop(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eTangentMT:
                    return new TangentMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eBarrelMT:
                    return new BarrelMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eTaperedBarrelMT:
                    return new TaperedBarrelMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eDoveTailMT:
                    return new DoveTailMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eShellMT:
                    return new ShellMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eFaceMT:
                    return new FaceMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eFlyCutMT:
                    return new FlyCutter(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eKeyCutMT:
                    return new KeyCutter(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eThrdMillFullProfMT:
                    return new FullProfileThreadMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eDrillMT:
                    return new Drill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eCenterDrillMT:
                    return new CenterDrill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eSpotDrillMT:
                    return new SpotDrill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eBoreMT:
                    return new Bore(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eBackBoreMT:
                    return new BackBore(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eTapMT:
                    return new Tap(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eRigidTapMT:
                    return new RigidTap(position);               

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eSpotFaceMT:
                    return new SpotFaceTool(position);               

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eReamerMT:
                    return new Reamer(position);               

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eCounterSinkMT:
                    return new CounterSink(position);              

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eRoundOverMT:
                    return new RoundOver(position);
 
                case JalnoVia.PelveTo.gc_teToolTypes.gc_e2DFormMT:
                    return new Mill2DForm(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_e3DFormMT:
                    return new Mill3DForm(position);
                // Custom mill and generic probe objects throw, unlike the unknown types that fall
                // to the default and return null.
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eCustomMT:
                    throw new NotImplementedException();
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eGenericProbeMT:
                    throw new NotImplementedException();

                case JalnoVia.PelveTo.gc_teToolTypes.gc_e80DiaCLT:
                    return new C_80Diamond(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_e75DiaELT:
                    return new E_75Diamond(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_e55DiaDLT:
                    return new D_55Diamond(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_e35DiaVLT:
                    return new V_35Diamond(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eRoundRLT:
                    return new R_Round(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eSquareSLT:
                    return new S_Square(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eTriangleTLT:
                    return new T_Triangle(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eTrigonWLT:
                    return new W_Trigon(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_ePentagonPLT:
                    return new P_Pentagon(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eParallel55KLT:
                    return new K_Parallel(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eRectangleLLT:
                    return new L_Rectangle(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eGrooveLT:
                    return new GroovingLathe(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eCutOffLT:
                    return new CutOffLathe(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eThreadNLT:
                    return new N_Thread(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eThrdMillHalfProfMT:
                    return new ThreadMill(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eProfileVNLT:
                    return new VN_Profile(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_e2DFormLT:
                    return new Lathe2DForm(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_e3DFormLT:
                    return new Lathe3DForm(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eUtilLT:
                    return new UtilLT(position);
                // Custom lathe and custom mill-form objects also throw.
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eCustomLT:
                    throw new NotImplementedException();

                case JalnoVia.PelveTo.gc_teToolTypes.gc_eThreadLLT:
                    return new LT_Thread(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_ePrimeALT:
                    return new CoroTurnPrimeA(position);

                case JalnoVia.PelveTo.gc_teToolTypes.gc_ePrimeBLT:
                    return new CoroTurnPrimeB(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eCustomMF:
                    throw new NotImplementedException();
                #region BroachingTool
                // All broaching object types map to BroachingTool, as in the row factory.
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eHexagonLinearBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eKeywayLinearBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eChamferLinearBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eCornerLinearBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eHexalobularLinearBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eHexagonRotaryBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eDoubleHexagonRotaryBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eRectangleRotaryBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eHexalobularRotaryBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eExtHexRotaryBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_e2DFormRotaryBT:
                    return new BroachingTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_e3DFormRotaryBT:
                    return new BroachingTool(position);
                // The custom probe type returns ProbeTool here, while custom mill and lathe types
                // throw.
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eCustomPT:
                    return new ProbeTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eBallPT:
                    return new ProbeTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eDiscPT:
                    return new ProbeTool(position);
                case JalnoVia.PelveTo.gc_teToolTypes.gc_eCylinderPT:
                    return new ProbeTool(position);
                #endregion

                // Unlisted types return null, so GetSelectedToolsFromGibbs may hold null entries.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Makes an empty tool of a broad class for a new record: 0 mill, 1 lathe, 2 broaching, 3
        /// probe, anything else null.
        /// </summary>
        public static Tool CreateToolByToolClassId(int toolClassId)
        {
            switch (toolClassId)
            {
                case 0:
                    // Object initialisers set Type, because the default constructors are not shown
                    // setting it; the mill tool also starts with shank ID 0.
                    return new MillTool() { MillToolShankID = 0, Type = ToolClass.MillTool };                
                case 1:
                    return new LatheTool() { Type = ToolClass.LatheTool };
                case 2:
                    return new BroachingTool() { Type = ToolClass.BroachingTool };
                case 3:
                    return new ProbeTool() { Type = ToolClass.Probe };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Exports a tool to the API slot named by its own Cell, choosing the branch by ToolType
        /// and calling ToGibbs on the cast object.
        /// </summary>
        public static void SetToolInGibbs(Tool tool)
        {
            // ToolType and the object's class must agree, since each cast throws an
            // InvalidCastException when the runtime class differs.
            switch (tool.ToolType)
            {
                case ToolTypes.REMT:
                    RoughEndMill rem = (RoughEndMill)tool;
                    rem.ToGibbs(rem.Cell);
                    break;

                case ToolTypes.FEMT:
                    FinishEndMill fem = (FinishEndMill)tool;
                    fem.ToGibbs(fem.Cell);
                    break;

                case ToolTypes.BEMT:
                    BallEndMill bem = (BallEndMill)tool;
                    bem.ToGibbs(bem.Cell);
                    break;

                case ToolTypes.ShellMT:
                    ShellMill shm = (ShellMill)tool;
                    shm.ToGibbs(shm.Cell);
                    break;

                case ToolTypes.FaceMT:
                    FaceMill fm = (FaceMill)tool;
                    fm.ToGibbs(fm.Cell);
                    break;

                case ToolTypes.KeyCutMT:
                    KeyCutter kc = (KeyCutter)tool;
                    kc.ToGibbs(kc.Cell);
                    break;

                case ToolTypes.DrillMT:
                    Drill d = (Drill)tool;
                    d.ToGibbs(d.Cell);
                    break;

                case ToolTypes.CenterDrillMT:
                    CenterDrill cd = (CenterDrill)tool;
                    cd.ToGibbs(cd.Cell);
                    break;

                case ToolTypes.SpotDrillMT:
                    SpotDrill sd = (SpotDrill)tool;
                    sd.ToGibbs(sd.Cell);
                    break;

                case ToolTypes.BoreMT:
                    Bore b = (Bore)tool;
                    b.ToGibbs(b.Cell);
                    break;

                case ToolTypes.TapMT:
                    Tap t = (Tap)tool;
                    t.ToGibbs(t.Cell);
                    break;

                case ToolTypes.CounterSinkMT:
                    CounterSink cs = (CounterSink)tool;
                    cs.ToGibbs(cs.Cell);
                    break;

                case ToolTypes.ReamerMT:
                    Reamer ream = (Reamer)tool;
                    ream.ToGibbs(ream.Cell);
                    break;

                case ToolTypes.SpotFaceMT:
                    SpotFaceTool sft = (SpotFaceTool)tool;
                    sft.ToGibbs(sft.Cell);
                    break;

                case ToolTypes.FlyCutMT:
                    FlyCutter fc = (FlyCutter)tool;
                    fc.ToGibbs(fc.Cell);
                    break;

                case ToolTypes.ThrdMillHalfProfMT:
                    ThreadMill trm = (ThreadMill)tool;
                    trm.ToGibbs(trm.Cell);
                    break;

                case ToolTypes.BackBoreMT:
                    BackBore bb = (BackBore)tool;
                    bb.ToGibbs(bb.Cell);
                    break;

                case ToolTypes.RigidTapMT:
                    RigidTap rt = (RigidTap)tool;
                    rt.ToGibbs(rt.Cell);
                    break;

                case ToolTypes.RoundOverMT:
                    RoundOver ro = (RoundOver)tool;
                    ro.ToGibbs(ro.Cell);
                    break;

                case ToolTypes._2DFormMT:
                    Mill2DForm _2frm = (Mill2DForm)tool;
                    _2frm.ToGibbs(_2frm.Cell);
                    break;

                case ToolTypes._3DFormMT:
                    Mill3DForm _3frm = (Mill3DForm)tool;
                    _3frm.ToGibbs(_3frm.Cell);
                    break;

                case ToolTypes.ThrdMillFullProfMT:
                    FullProfileThreadMill ftrm = (FullProfileThreadMill)tool;
                    ftrm.ToGibbs(ftrm.Cell);
                    break;

                case ToolTypes.LolliMT:
                    Lollipop lol = (Lollipop)tool;
                    lol.ToGibbs(lol.Cell);
                    break;

                case ToolTypes.ConvexTipMT:
                    ConvexTipMill ctc = (ConvexTipMill)tool;
                    ctc.ToGibbs(ctc.Cell);
                    break;

                case ToolTypes.BarrelMT:
                    BarrelMill bbm = (BarrelMill)tool;
                    bbm.ToGibbs(bbm.Cell);
                    break;

                case ToolTypes.DoveTailMT:
                    DoveTailMill cta = (DoveTailMill)tool;
                    cta.ToGibbs(cta.Cell);
                    break;

                // Inserted and custom mill tools throw here, as in the factories.
                case ToolTypes.InsertedMT:
                    throw new NotImplementedException();

                case ToolTypes.CustomMT:
                    throw new NotImplementedException();

                case ToolTypes._80DiaCLT:
                    C_80Diamond dmd = (C_80Diamond)tool;
                    dmd.ToGibbs(dmd.Cell);
                    break;

                case ToolTypes._55DiaDLT:
                    D_55Diamond ddmd = (D_55Diamond)tool;
                    ddmd.ToGibbs(ddmd.Cell);
                    break;

                case ToolTypes._35DiaVLT:
                    V_35Diamond vdmd = (V_35Diamond)tool;
                    vdmd.ToGibbs(vdmd.Cell);
                    break;

                case ToolTypes.RoundRLT:
                    R_Round r = (R_Round)tool;
                    r.ToGibbs(r.Cell);
                    break;

                case ToolTypes.SquareSLT:
                    S_Square s = (S_Square)tool;
                    s.ToGibbs(s.Cell);
                    break;

                case ToolTypes.TriangleTLT:
                    T_Triangle t3D = (T_Triangle)tool;
                    t3D.ToGibbs(t3D.Cell);
                    break;

                case ToolTypes.TrigonWLT:
                    W_Trigon t80 = (W_Trigon)tool;
                    t80.ToGibbs(t80.Cell);
                    break;

                case ToolTypes.PentagonPLT:
                    P_Pentagon t55 = (P_Pentagon)tool;
                    t55.ToGibbs(t55.Cell);
                    break;

                case ToolTypes.Parallel55KLT:
                    K_Parallel k = (K_Parallel)tool;
                    k.ToGibbs(k.Cell);
                    break;

                case ToolTypes.RectangleLLT:
                    L_Rectangle l = (L_Rectangle)tool;
                    l.ToGibbs(l.Cell);
                    break;

                case ToolTypes.GrooveLT:
                    GroovingLathe gr = (GroovingLathe)tool;
                    gr.ToGibbs(gr.Cell);
                    break;

                case ToolTypes.CutOffLT:
                    CutOffLathe cta1 = (CutOffLathe)tool;
                    cta1.ToGibbs(cta1.Cell);
                    break;

                case ToolTypes.ThreadNLT:
                    ThreadingLathe thr = (ThreadingLathe)tool;
                    thr.ToGibbs(thr.Cell);
                    break;

                case ToolTypes.ThreadLLT:
                    LT_Thread lt_t = (LT_Thread)tool;
                    lt_t.ToGibbs(lt_t.Cell);
                    break;

                case ToolTypes.ProfileVNLT:
                    VN_Profile vn = (VN_Profile)tool;
                    vn.ToGibbs(vn.Cell);
                    break;

                case ToolTypes._2DFormLT:
                    Lathe2DForm _2dfrm = (Lathe2DForm)tool;
                    _2dfrm.ToGibbs(_2dfrm.Cell);
                    break;

                case ToolTypes._3DFormLT:
                    Lathe3DForm _3dfrm = (Lathe3DForm)tool;
                    _3dfrm.ToGibbs(_3dfrm.Cell);
                    break;

                // UtilLT throws here even though both factories can build it, so such tools cannot
                // be exported through this method.
                case ToolTypes.UtilLT:
                    throw new NotImplementedException();

                case ToolTypes._75DiaELT:
                    E_75Diamond e = (E_75Diamond)tool;
                    e.ToGibbs(e.Cell);
                    break;

                case ToolTypes.CustomLT:
                    throw new NotImplementedException();

                case ToolTypes.UnsupportedTool:
                    throw new NotImplementedException();
                    
                // Types with no case, for example TangentMT, TaperedBarrelMT, the Prime types,
                // broaching and probe tools, are skipped silently and nothing is exported.
                default:
                    break;
            }
        }
        #endregion
        #region Instance Updates
        /// <summary>
        /// Loads the base fields from a row. ToolID, ToolClassID, MaterialID, ToolHolderTypeID,
        /// ToolUnitID and ToolTypeID must not be null, because converting DBNull throws.
        /// </summary>
        public virtual void FromDataRow(DataRow row)
        {
            Id = Convert.ToInt32(row["ToolID"]);
            // The as cast gives null for a DBNull column instead of throwing.
            Name = row["Name"] as string;
            Type = (ToolClass)(Convert.ToInt32(row["ToolClassID"]));
            Material = (ToolMaterial)(Convert.ToInt32(row["MaterialID"]));
            // The optional columns follow one pattern: DBNull maps to 0, 0.0 or false. For
            // example, a null ToolGroup loads as 0.
            ToolGroup = (row["ToolGroup"] != DBNull.Value) ? Convert.ToInt32(row["ToolGroup"]) : 0;
            LengthOffset = (row["LengthOffset"] != DBNull.Value) ? Convert.ToInt32(row["LengthOffset"]) : 0;
            GibbsToolId = (row["GibbsToolID"] != DBNull.Value) ? Convert.ToInt32(row["GibbsToolID"]) : 0;
            UseGibbsToolId = (row["UseGibbsToolID"] != DBNull.Value) ? Convert.ToBoolean(row["UseGibbsToolID"]) : false;
            ToolGroupPosition = (row["ToolGroupPosition"] != DBNull.Value) ? Convert.ToInt32(row["ToolGroupPosition"]) : 0;
            SubPosition = (row["SubPosition"] != DBNull.Value) ? Convert.ToDouble(row["SubPosition"]) : 0;
            UseSubPosition = (row["UseSubPosition"] != DBNull.Value) ? Convert.ToBoolean(row["UseSubPosition"]) : false;
            HolderType = (ToolHolderType)(Convert.ToInt32(row["ToolHolderTypeID"]));
            Comment = row["Comment"] as string;
            // Rows carry no intermediate-tooling name, so it is reset to empty rather than left
            // from an earlier load.
            IntermediateToolingCsName = "";
            PresetPoint = new double[3];
            PresetPoint[0] = row["PresetX"] != DBNull.Value ? Convert.ToDouble(row["PresetX"]) : 0.0;
            PresetPoint[1] = row["PresetY"] != DBNull.Value ? Convert.ToDouble(row["PresetY"]) : 0.0;
            PresetPoint[2] = row["PresetZ"] != DBNull.Value ? Convert.ToDouble(row["PresetZ"]) : 0.0;
            UsePresetAsFullOffset = (row["UsePresetAsFull"] != DBNull.Value) ? Convert.ToBoolean(row["UsePresetAsFull"]) : false;
            TurretCShift = new double[3];
            TurretCShift[0] = (row["TCShiftX"] != DBNull.Value) ? Convert.ToDouble(row["TCShiftX"]) : 0.0;
            TurretCShift[1] = (row["TCShiftY"] != DBNull.Value) ? Convert.ToDouble(row["TCShiftY"]) : 0.0;
            TurretCShift[2] = (row["TCShiftZ"] != DBNull.Value) ? Convert.ToDouble(row["TCShiftZ"]) : 0.0;
            Units = (ToolUnits)(Convert.ToInt32(row["ToolUnitID"]));
            HolderId = (row["GibbsHolderID"] != DBNull.Value)? Convert.ToDouble(row["GibbsHolderID"]): 0.0;
            HasIntermediateTooling = (row["HasIT"] != DBNull.Value) ? Convert.ToBoolean(row["HasIT"]) : false;
            // Cell is not stored in the row; it restarts at 0 and is only set again by FromGibbs
            // or UpdateTool.
            Cell = 0;
            ToolType = (ToolTypes)(Convert.ToInt32(row["ToolTypeID"]));
            StickOutLength = (row["StickOutLength"] != DBNull.Value) ?Convert.ToDouble(row["StickOutLength"]): 0.0;
            StandardTool = (row["StandardTool"] != DBNull.Value) ? Convert.ToBoolean(row["StandardTool"]) : false;
        }  

        /// <summary>
        /// Writes the base fields into the given row and returns the same row; Id and ToolID are
        /// not written, so the key column stays as the caller set it.
        /// </summary>
        public virtual DataRow ToDataRow(DataRow row)
        {
            row["Name"] = Name;
            // Enum properties are stored as enum values, so the row's column types must accept
            // them.
            row["ToolClassID"] = Type;
            row["MaterialID"] = Material;
            row["ToolGroup"] = ToolGroup;
            row["LengthOffset"] = LengthOffset;
            row["GibbsToolID"] = GibbsToolId;
            row["UseGibbsToolID"] = UseGibbsToolId;
            row["ToolGroupPosition"] = ToolGroupPosition;
            // Doubles are rounded to six places before saving, e.g. 1.23456789 is stored as
            // 1.234568, which drops floating-point noise from API values.
            row["SubPosition"] = RoundGibbsValue(SubPosition);
            row["UseSubPosition"] = UseSubPosition;
            row["ToolHolderTypeID"] = HolderType;
            row["Comment"] = Comment;

            
            // A null or empty preset array stores all three preset columns as DBNull instead of
            // zeros.
            if (PresetPoint != null && PresetPoint.Length > 0)
            {
                row["PresetX"] = RoundGibbsValue(PresetPoint[0]);
                row["PresetY"] = RoundGibbsValue(PresetPoint[1]);
                row["PresetZ"] = RoundGibbsValue(PresetPoint[2]);
            }
            else
            {
                row["PresetX"] = DBNull.Value;
                row["PresetY"] = DBNull.Value;
                row["PresetZ"] = DBNull.Value;
            }            
            row["UsePresetAsFull"] = UsePresetAsFullOffset;
            if (TurretCShift != null && TurretCShift.Length > 0)
            {
                row["TCShiftX"] = RoundGibbsValue(TurretCShift[0]);
                row["TCShiftY"] = RoundGibbsValue(TurretCShift[1]);
                row["TCShiftZ"] = RoundGibbsValue(TurretCShift[2]);
            }
            else
            {
                row["TCShiftX"] = DBNull.Value;
                row["TCShiftY"] = DBNull.Value;
                row["TCShiftZ"] = DBNull.Value;
            }
            row["ToolUnitID"] = Units;
            row["GibbsHolderID"] = RoundGibbsValue(HolderId);
            row["HasIT"] = HasIntermediateTooling;
            row["ToolTypeID"] = ToolType;
            row["StickOutLength"] = RoundGibbsValue(StickOutLength);
            row["StandardTool"] = StandardTool;

            // The extra database fields are always cleared on save. Notes, ItemNumber, Barcode,
            // SupplierID, Modified and Picture lose any value held in the row.
            row["Notes"] = DBNull.Value;
            row["ItemNumber"] = DBNull.Value;
            row["Barcode"] = DBNull.Value;
            row["SupplierID"] = DBNull.Value;
            row["Modified"] = DBNull.Value;
            row["Picture"] = DBNull.Value;
            return row;
        }    

        /// <summary>
        /// Loads the base fields from the API tool at a slot and keeps that API object in gibbsTool
        /// for subclasses to read further.
        /// </summary>
        public virtual void FromGibbs(int position)
        {
            gibbsTool = JalnoVia.PelveTo.API.GetTool(position);                      
            JalnoVia.PelveTo.API.GetLatheTool(position);                      

            Name = gibbsTool.GetTypeString();
            // Object type numbers fall into bands: up to 100 is mill, 101 to 500 lathe, 550 to 599
            // probe, 700 to 799 broaching, and the rest undefined. For example, 150 gives
            // LatheTool.
            int objectType = (int)gibbsTool.GetObjectType();
            if (objectType <= 100)
            {
                Type = ToolClass.MillTool;
            }
            else if (objectType <= 500)
            {
                Type = ToolClass.LatheTool;
            }
            else if (objectType >= 550 && objectType < 600)
            {
                Type = ToolClass.Probe;
            }
            else if (objectType >= 700 && objectType < 800)
            {
                Type = ToolClass.BroachingTool;
            }
            else
            {
                Type = ToolClass.UndefinedTool;
            }

            int material = (int)gibbsTool.GetMaterial();
            // Material numbers are one higher in the API than in ToolMaterial; API value 3 becomes
            // local value 2. ToGibbs adds the one back.
            Material = (ToolMaterial)(material-1);
            ToolGroup = gibbsTool.GetTG();
            LengthOffset = gibbsTool.GetLenOffset();
            GibbsToolId = gibbsTool.GetID();
            // Records the slot the data came from, separate from Cell, which the API reports on
            // its own.
            GibbsIndexSelected = position;
            UseGibbsToolId = gibbsTool.UseID();
            ToolGroupPosition = gibbsTool.GetTGPos();
            SubPosition = gibbsTool.GetSubPos();
            UseSubPosition = gibbsTool.GetUseSubPos();
            HolderType = (ToolHolderType)gibbsTool.GetCustomHolderType();
            Comment = gibbsTool.GetComment();
            IntermediateToolingCsName = gibbsTool.GetITCSName();
            double[] pp = new double[3];
            // The API fills caller-supplied three-element arrays, so the arrays are allocated
            // before each call.
            gibbsTool.GetPresetPt(pp);
            PresetPoint = pp;
            UsePresetAsFullOffset = gibbsTool.UsePresetAsFull();
            double[] tcs = new double[3];
            gibbsTool.GetTCShift(tcs);
            TurretCShift = tcs ;
            Units = (ToolUnits)gibbsTool.GetUnits();
            HolderId = gibbsTool.GetHolderID();
            HasIntermediateTooling = gibbsTool.HasIT();


            StringBuilder szMake = new StringBuilder(256);
            StringBuilder szFile = new StringBuilder(256);

            StringBuilder szName = new StringBuilder(256);

            gcit_Setup_Station_GetBlockEx(1, 1, szMake, szFile, szName);
            Cell = gibbsTool.GetCell();

            // When the API tool does not use its own ID, the slot cell stands in. For example, ID
            // 12 in cell 4 with UseID false yields GibbsToolId 4.
            if (UseGibbsToolId == false) GibbsToolId = Cell;

            // The API type value is cast straight to ToolTypes, which relies on the two enums
            // sharing numeric codes.
            ToolType = (ToolTypes)gibbsTool.GetObjectType();
            // Only the stick-out length is rounded on load; the other doubles keep the API's raw
            // values until ToDataRow rounds them.
            StickOutLength = RoundGibbsValue(gibbsTool.GetStickOutLen());
            StandardTool = false;
        }

        /// <summary>
        /// Declares a native export of virtual.exe with cdecl calling and ANSI strings;
        /// StringBuilder arguments are marshalled as writable buffers sized by their capacity.
        /// </summary>
        [DllImport("virtual.exe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int gcit_Setup_Station_GetBlockEx(int iToolGroupNum, int iStationNum, StringBuilder szMake, StringBuilder szFile, StringBuilder sZName);

        /// <summary>
        /// Writes the base fields into the API tool at a slot. If the slot is empty, it first
        /// creates an API tool of this ToolType there.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void ToGibbs(int position)
        {
            // Stays true unless fetching or creating the API tool throws; the finally block uses
            // it to choose between writing fields and reporting failure.
            bool gibbsToolCreated = true;
            try
            {
                gibbsTool = JalnoVia.PelveTo.API.GetTool(position);
                if (gibbsTool == null)
                {
                    // Creation casts ToolType to the API enum, which needs the shared numeric
                    // codes, and then the slot is re-read to get the new object.
                    JalnoVia.PelveTo.API.CreateLantalinTool(position, (JalnoVia.PelveTo.gc_teToolTypes)ToolType);
                    gibbsTool = JalnoVia.PelveTo.API.GetTool(position);
                }

            }
            catch 
            {
                // Any exception, including corrupted-state ones the method attribute lets through,
                // only clears the flag, so the failure surfaces as a message box.
                gibbsToolCreated = false;
            }

            finally
            {
                if (gibbsToolCreated)
                {
                    int material = (int)Material;
                    // Adds one to the material to undo the offset applied in FromGibbs.
                    gibbsTool.SetMaterial((JalnoVia.PelveTo.gc_teToolMaterial)(material + 1));
                    // When the machine has several tool groups, the user is told to verify the
                    // group. The $TYPE placeholder in the localised text is replaced with the
                    // localised word for a tool.
                    if (JalnoVia.Managed.ManagedToolFunctions.MDDHasMultipleTG())
                    {
                        MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Verify_TG).Replace("$TYPE", Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool)),
                                        Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // The tool group is always written as 1, whatever ToolGroup holds; a tool
                    // loaded with group 3 is exported to group 1.
                    gibbsTool.SetTG(1);
                    // Name, Cell, intermediate-tooling fields and the tool type are not written
                    // here; subclasses must write any type-specific data after this runs.
                    gibbsTool.SetID(GibbsToolId);
                    gibbsTool.SetUseID(UseGibbsToolId);
                    gibbsTool.SetLenOffset(LengthOffset);
                    gibbsTool.SetTGPos(ToolGroupPosition);
                    gibbsTool.SetSubPos(SubPosition);
                    gibbsTool.SetUseSubPos(UseSubPosition);
                    gibbsTool.SetCustomHolderType((JalnoVia.PelveTo.gc_teToolHolderType)HolderType);
                    gibbsTool.SetComment(Comment);
                    gibbsTool.SetPresetPt(PresetPoint);
                    gibbsTool.SetUsePresetAsFull(UsePresetAsFullOffset);
                    gibbsTool.SetTCShift(TurretCShift);
                    gibbsTool.SetUnits((JalnoVia.PelveTo.gc_teToolUnits)Units);
                    gibbsTool.SetHolderID(HolderId);
                    gibbsTool.SetStickOutLen(StickOutLength);
                    
                }
                else
                {
                    // Shown when the API tool could not be fetched or created, and no field is
                    // written.
                    MessageBox.Show("Unable to export!");
                }
            }
        }

        /// <summary>
        /// Copies the editable state of another tool into this one, including Holder. Id,
        /// GibbsIndexSelected, gibbsTool and the extra database fields are not copied.
        /// </summary>
        public void UpdateTool(Tool t)
        {
            Name = t.Name;
            Type = t.Type;
            Material = t.Material;
            ToolGroup = t.ToolGroup;
            LengthOffset = t.LengthOffset;
            GibbsToolId = t.GibbsToolId;
            UseGibbsToolId = t.UseGibbsToolId;
            ToolGroupPosition = t.ToolGroupPosition;
            SubPosition = t.SubPosition;
            UseSubPosition = t.UseSubPosition;
            HolderType = t.HolderType;
            Holder = t.Holder;
            Comment = t.Comment;
            IntermediateToolingCsName = t.IntermediateToolingCsName;
            // The preset and turret-shift arrays are shared by reference, so later element changes
            // through either tool affect both.
            PresetPoint = t.PresetPoint;
            UsePresetAsFullOffset = t.UsePresetAsFullOffset;
            TurretCShift = t.TurretCShift;
            Units = t.Units;
            HolderId = t.HolderId;
            HasIntermediateTooling = t.HasIntermediateTooling;
            Cell = t.Cell;
            ToolType = t.ToolType;
            StickOutLength = t.StickOutLength;
            StandardTool = t.StandardTool;
        }

        #endregion

        /// <summary>
        /// Rounds to six decimals with Math.Round's default to-even midpoint rule; ToDataRow and
        /// FromGibbs use it for stored doubles.
        /// </summary>
        internal double RoundGibbsValue(double d)
        {
            return Math.Round(d, 6);
        }
    }

}
