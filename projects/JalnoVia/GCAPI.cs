using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace JalnoVia {
    public static partial class GCAPI {
        // c# declarations of C structure, enums, unions
        public partial class sPackageFile {
            /// <summary>
            /// Fixed inline buffer of narrow bytes, not a managed string. The initializer allocates
            /// exactly SizeConst bytes so the array always fills the native field; text must be
            /// null-terminated within 256 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] szName = new byte[256];  // relative to file path
            /// <summary>
            /// Same rule as szName, with a limit of 1024 bytes including the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
            public byte[] szCurPath = new byte[1024];
            /// <summary>
            /// Same rule as szCurPath, with a limit of 1024 bytes including the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
            public byte[] szNewPath = new byte[1024];
        }

        /// <summary>
        /// Field order and types must match the native struct exactly, because the layout is
        /// sequential. With Pack = 8 the 19 ints take 76 bytes, then 4 bytes of padding place
        /// xConnectRange at offset 80. Adding or removing an int before the doubles shifts every
        /// double that follows.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        public class gc_ImportFilter {
            int iVersion;	// version number
            int bComParallelCSs;	// 1 = Combine Parallel Coordinaste Systems, 0 = no
            int bSepWGperLevel;	// 1 = separate WGs per elevation, 0 = no
            int bSepWGperCS;	// 1 = separate WGs per coordinate system, 0 = no
            int bForce1CS;	// 1 = ignore user defined coordinate systems, 0 = no
            int bPeserveHVD;	// 1 = attempt to preserve holes/void/dividers, 0 = no
            int bAllowPoints;	// Allow Points
            int bAllowLines;	// Allow Lines
            int bAllowCircles;	// Allow Circles
            int bAllowConics;	// Allow Arcs (other than circular)
            int bAllowSurfs;	// Allow Surfaces
            int bAllowCurves;	// Allow Parametric Curves
            int bAllowSubordinates;	// Allow Subordinates
            int bAllowInvisibles;	// Allow Invisibles
            int bAllowAnnotations;	// Allow Annotations
            int bCheckArcs;	// 1 = check arc connectivity, 0 = no
            /// <summary>
            /// Stored as an int rather than an enum, so the plane values listed here must be set as
            /// raw numbers: 0 for XY through 5 for none.
            /// </summary>
            int ePreferredPlane;	// ePlaneXY=0 , ePlaneXZ=1 , ePlaneYZ=2 , ePlaneFlyZ=3 , ePlaneAny=4 , ePlaneNone=5
            int eTrimPrefs;       // eTrimGap=0 , eTrimReqSingle=1 , eTrimReqDouble=2
            int bSecondPass;	// 1 = Eliminate curves with small chords, 0 = no
            /// <summary>
            /// The first double in the layout; see the padding note on the struct.
            /// </summary>
            double xConnectRange; // Range that is checked to see if features connect
            double xCurveAccuracy; // Accuracy of point to point trim boundary approximation
            double xShrinkage; // User defined material shrinkage coefficient
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_BBox {
            /// <summary>
            /// Indexed by Components, so the three minimums come first, at 0 to 2, and the three
            /// maximums follow, at 3 to 5. The order must match the native array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public double[] val = new double[6];

            // COMP_x = {COMP_MIN_X, COMP_MIN_Y, COMP_MIN_Z, COMP_MAX_X, COMP_MAX_Y, COMP_MAX_Z}
            public enum Components {
                min_x,
                min_y,
                min_z,
                max_x,
                max_y,
                max_z
            };

            // These pseudo components are if you need to work with the width, height, and depth.
            public double MinX { get { return val[(int)Components.min_x]; } set { val[(int)Components.min_x] = value; } }
            public double MinY { get { return val[(int)Components.min_y]; } set { val[(int)Components.min_y] = value; } }
            public double MinZ { get { return val[(int)Components.min_z]; } set { val[(int)Components.min_z] = value; } }
            public double MaxX { get { return val[(int)Components.max_x]; } set { val[(int)Components.max_x] = value; } }
            public double MaxY { get { return val[(int)Components.max_y]; } set { val[(int)Components.max_y] = value; } }
            public double MaxZ { get { return val[(int)Components.max_z]; } set { val[(int)Components.max_z] = value; } }

            // These pseudo components are if you need to work with the center of each point.
            public double CenterX { get { return MinX + ((MaxX - MinX) / 2.0); } }
            public double CenterY { get { return MinY + ((MaxY - MinY) / 2.0); } }
            public double CenterZ { get { return MinZ + ((MaxZ - MinZ) / 2.0); } }

            // Height Width Depth convenience methods.
            public double Width { get { return MaxX - MinX; } }
            public double Height { get { return MaxY - MinY; } }
            public double Depth { get { return MaxZ - MinZ; } }

            public bool Empty() {
                // Each extent is compared against 1e-5 in absolute value, so tiny extents from
                // rounding count as zero.
                const double tol = 1e-5;
                return Math.Abs(MaxX - MinX) < tol && Math.Abs(MaxY - MinY) < tol && Math.Abs(MaxZ - MinZ) < tol;
            }
        }

        public enum gc_eCToolType {	// Custom Tool Types
            gc_eStartFeatureCT = 0,
            gc_eEndFeatureCT,
            gc_eStartPointCT,
            gc_eEndPointCT,
            gc_eToolRPMCT,
            gc_eAngMinPrefCT,
            gc_eIntraOpConnectCT,
            gc_eMoveToEvtLocCT,
            gc_eAutoParkEvtCT,
            gc_eSyncPointCT,
            gc_eDummyFeatureCT,
            gc_eCRCOnCT,
            gc_eCRCRevCT,
            gc_eCRCOffCT,
            gc_eEndCutOffCT,
            gc_eStartEntryCT,
            gc_eEndEntryCT,
            gc_eFeedPctCT,
            gc_eXYFeedCT,
            gc_eDCPointCT,
            gc_eStartExitMarkCT,
            gc_eEndExitMarkCT,
            gc_eStartEntryMarkCT,
            gc_eEndEntryMarkCT,
            gc_eEndJumpCT,
            gc_eNextLevJmpStartCT,
            gc_eRetractJmpStartCT,
            gc_eNextShapeJmpStartCT,
            gc_eOneSurfsStartCT,
            gc_eNextPassStartCT,
            gc_eNextPassEndCT,
            gc_eInitLatheRPMCT,
            gc_eOrigStartEntryCT,
            gc_eOrigXYFeedCT,
            gc_eOrigEndEntryCT,
            gc_eConnectStartCT,
            gc_eConnectEndCT,
            gc_eUserFeedCT,
            gc_eForceRetractCT,
            gc_eOverLapStartCT,
            gc_eOverLapEndCT,
            gc_eSpringStartCT,
            gc_eSpringEndCT,
            gc_eGeoZDeltaCT,
            gc_ePeriphRampStartCT,
            gc_ePeriphRampEndCT,
            gc_eClearPeriphStartCT,
            gc_eClearPeriphEndCT,
            gc_eRetractStartCT,
            gc_eRetractEndCT,
            gc_eStrokeEntryCT,
            gc_eStrokeStartCT,
            gc_eStrokeEndCT,
            gc_eLatheRPMCT,
            gc_eSpindleModeCT,
            gc_eRLevelCT,
            gc_eTCPModeCT,
            gc_SpindleLinkOnCT,
            gc_SpindleLinkOffCT,
            gc_CSSChangeCT
        };

        public enum gc_eOpType {	// Operation object types
            gc_eOpTypeMill,	// Milling operation
            gc_eOpTypeTurn,	// Turning operation
            gc_eOpTypeAdditive, // Additive operation
            gc_eOpTypeUtil,	// Utility operation
            gc_eOpTypeBroach,	// Broaching operation
            gc_eOpTypeProbe		// Probing operation
        };

        public enum gc_eBroachingOpType {	// Broaching object types
            gc_eBLinearBroaching,	// Linear broaching operation
            gc_eBRotaryBroaching	// Rotary broaching operation
        };

        public enum gc_eMillOpType {	// Milling object types
            gc_eMDrill = 0,	// drill operation
            gc_eMContour,	// contour operation
            gc_eMPocket,	// pocket operation
            gc_eMThrdMill,	// thread mill operation
            gc_eMSurface      // surface operation		
        };

        public enum gc_eAdditiveOpType {	// additive object types
            gc_eAContour = 0,	// contour operation
            gc_eAPocket,	// pocket operation
            gc_eARegularSurface,	// Regular Surface operation
            gc_eARotarySurface,	// Rotary Surface operation
            gc_eAHybrid,	        // Hybrid operation
            gc_eARepeat,	        // Repeat operation
            gc_eA5Axis	        // Five Axis operation
        };

        public enum gc_eOPIDFace {
            gc_eOD = 0,	// OD turning
            gc_eIDFront,	// Plunge front
            gc_eIDRear,	// Plunge rear
            gc_eFaceFront,	// Face front
            gc_eFaceRear	// Face rear
        };

        public enum gc_eProbingOpType {	// Probing object types
            gc_eRegisteredProbing = 0,
            gc_eCustomProbing
        };

        public enum gc_eRegionFindMethods {
            AtDepth = 0,	// find edge region at a plane depth along  z
            LowerBound,	// find lower bound region of the part
            UpperBound		// find upper bound region of the part	
        };

        /// <summary>
        /// Each bool is marshaled as one byte (U1), so version fills bytes 0-3, the four flags fill
        /// bytes 4-7, and path_type lands at offset 8, giving 12 bytes in all. Changing a flag to
        /// the default 4-byte bool would move path_type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct gc_LOpCutRgnCalcParams
        {
            private int version;
            [MarshalAs(UnmanagedType.U1)]
            private bool deduce_tool_side;
            [MarshalAs(UnmanagedType.U1)]
            private bool reserved1;
            [MarshalAs(UnmanagedType.U1)]
            private bool reserved2;
            [MarshalAs(UnmanagedType.U1)]
            private bool reserved3;
            /// <summary>
            /// Holds a gc_ePathTypes value cast to int.
            /// </summary>
            int path_type;	// use this path for "cutting" geometry - do not use the original operation path - 
                        // (or a path may be calculated if it does not already exist) - (e.g. use coarse roughing path for
                        //  calculating stock/retract)

            // this method creates the structure and sets the default values
            public static gc_LOpCutRgnCalcParams Make()
            {
                gc_LOpCutRgnCalcParams p = new gc_LOpCutRgnCalcParams
                {
                    version = 3,
                    deduce_tool_side = false, // tool compensation not included
                    reserved1 = false,
                    reserved2 = false,
                    reserved3 = false,
                    path_type = (int)gc_ePathTypes.gc_eOpCutPath // use the operations cutting path
                };
                return p;
            }
        };

        //---- Post Utilization -----------------------------------
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_APIPostExtraInfo {
            /// <summary>
            /// The host uses Version to decide which fields follow. LPStr strings cross as ANSI,
            /// null-terminated char pointers.
            /// </summary>
            public int Version = 1;
            [MarshalAs(UnmanagedType.LPStr)]
            public string SpecialInfo = String.Empty; // Optional field to give a postname on how to use or any other info
            [MarshalAs(UnmanagedType.LPStr)]
            public string ContactName = String.Empty; // Optional contact name
            [MarshalAs(UnmanagedType.LPStr)]
            public string ContactEmail = String.Empty; // Optional contact e-mail
            [MarshalAs(UnmanagedType.LPStr)]
            public string MiniumJalnoViaVersion = String.Empty; // Optional minimum application version the post requires
            public uint PostVersionNumber; // Version of the Post Processor.
            public uint PostRevisionNumber; // Revision number of the Post Processor.
            [MarshalAs(UnmanagedType.LPStr)]
            public string NCFExtension = String.Empty; // Extension of the NC file. Adding the period is optional.
        };

        // API Callbacks **********************************************************
        // before loading a post
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate gc_APIPostExtraInfo gc_tAPIPostInfoCallback([MarshalAs(UnmanagedType.LPStr)] String sPostNamee);
        // after creating NCF
        // bool <mycallbackname>(char *sPostName, char *sNCFName)
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int gc_tAPIPostCallback([MarshalAs(UnmanagedType.LPStr)] String sPostName, [MarshalAs(UnmanagedType.LPStr)] String sNCFName);
        //---- Machine Simulation --------------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int cb_SetInitPosting();
        //----File Packaging----------------------------------------
        public enum gc_eFilePackagePaths
        {
            gc_eFilePackage,
            gc_eFilePackage_Parts,
            gc_eFilePackage_VMM,
            gc_eFilePackage_MDD,
            gc_eFilePackage_PluginData,
            gc_eFilePackage_ReporterTemplates,
            gc_eFilePackage_Macros,
            gc_eFilePackage_MachineSim,
            gc_eFilePackage_IntermediateTooling,
            gc_eFilePackage_Posts,
            gc_eFilePackage_UtilityTemplates,
            gc_eFilePackage_GUIConfig,
            gc_eFilePackage_Additive,
            /// <summary>
            /// Acts as the count of package paths, which is 13. Keep it last when adding entries.
            /// </summary>
            gc_eFilePackage_Last
        };
        public enum gc_ePackageFileType
        {
            gc_ePackageFileType_INF,
            gc_ePackageFileType_VMM,
            gc_ePackageFileType_MDD,
            gc_ePackageFileType_Post,
            gc_ePackageFileType_GUI,
            gc_ePackageFileType_AddTech,
            /// <summary>
            /// Acts as the count of file types, which is 6. Keep it last.
            /// </summary>
            gc_ePackageFileType_Last
        };
        //------ Customaxis support -------------------------
        public enum gc_CustomAxisType {
            gc_eLinearCustomAxis = 0,	// Linear
            gc_eRotaryCustomAxis,		// Rotary
            gc_eOtherCustomAxis			// other
        };
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_CustomAxisParams {
            public enum Versions {
                /// <summary>
                /// Written into version by default, so the host can tell which fields this class
                /// carries.
                /// </summary>
                cur_vers = 1    // current set version
            };

            public int version = (int)Versions.cur_vers;    // version of the structures
            public gc_CustomAxisType type = gc_CustomAxisType.gc_eOtherCustomAxis;                    // linear, "rotary", or other
            public int visible;
            /// <summary>
            /// Zero disables stepping, which is the default when the short constructor is used.
            /// </summary>
            public double max_step;    // no stepping if 0
            /// <summary>
            /// Zero disables feed changes.
            /// </summary>
            public double max_feed;    // no feedrate changing if 0

            /// <summary>
            /// Leaves type as "other", visible as 0, and both limits as 0.
            /// </summary>
            public gc_CustomAxisParams() {
                // initialize the defaults
            }

            public gc_CustomAxisParams(gc_CustomAxisType typ, bool vis, double mx_step = 0.0, double mx_feed = 0.0) {
                // initialize the passed in params
                type = typ;
                // The native field is an int flag, so the bool is stored as 1 or 0.
                visible = vis ? 1 : 0;
                max_step = mx_step;
                max_feed = mx_feed;
            }
        };
        //---------------------------------------------
        //
        // POST PROCESSOR INTER-OP ITERATOR INTERFACE
        //
        public enum gc_eOperationSyncTypes
        {
            gc_eSystem_Op_Tail,
            gc_eUser_Op_Tail,
            gc_eUser_Retract_Tail,
            gc_eUser_Approach_Head,
            gc_eUser_Op_Head,
            gc_eSystem_Op_Head,
            /// <summary>
            /// Equals 6, the number of real sync types, for sizing arrays. The values after it are
            /// group selectors, not array indexes.
            /// </summary>
            gc_eLastSyncType,			 // If sizeing array use this
            gc_eAnyOpHead,
            gc_eAnyOpTail,
            gc_eAnyHead,
            gc_eAnyTail
        };
        public enum gc_AxisSynchType {
            gc_ePhysicalAxisSynch,		// Pseudo-Axes synched to physical axes
            gc_ePositiveAxisSynch,		// sync'd in positive direction
            gc_eNegativeAxisSynch,		// sync'd in negative direction
            gc_eAxisSynchOff,			// This axis isn't sync'd at all
            gc_eExplicitAxisSynch,		// Will sync according to a specified rule
            /// <summary>
            /// Count of synch types, which is 5. Keep it after the real types.
            /// </summary>
            gc_eNumAxisSynchTypes		// number of axis synch types available
        };
        public enum gc_InterOpEvent {	// Event events
            gc_eGoToOnPartOpEvent,		// changed to rapid move tool, RTL_ON_PART
            gc_eGoToOffPartOpkEvent,	// changed to rapid move tool, RTL_OFF_PART
            gc_eTGChangeEvent,			// change tool group tools (axis sets)
            gc_eToolPosChangeEvent,		// change tool group pos.
            gc_eToolIDChangeEvent,		// change tool ID
            gc_eToolOffsetChangeEvent,	// change tool offset
            gc_eToolSubPosChangeEvent,	// change tool sub-pos.
            gc_eProgStopEvent,			// pause for operator input or verification
            gc_eNonToolUtilOpEvent,		// called if an operation is not of type
                                        // gc_eUOTool
            gc_eDiff1stAngleEvent,		// change 1st angle
            gc_eDiff2ndAngleEvent,		// change 2nd angle
            gc_eDiffRotSideEvent,		// rotation side has changed
            gc_eBeforeWPJumpEvent,		// called immediately before any workplane
                                        // jump
            gc_eAfterWPJumpEvent,
            gc_eFlowEndEvent,			// end of a flow
            gc_eDiffSpinThingEvent,		// change Spinning Spindle [tm]
            gc_eEveryInterOpEvent,		// start of every interop op outpost on.
            gc_eProgEndEvent,			// end of current operation flow
            gc_eDiffCSEvent,			// Change Current CS
            gc_eTransition3to5Event,	// Called when an operation that switches
                                        // from Three to Five axis coords
            gc_eDiffPartInstEvent,		// Change part instance number (sub op)
            gc_eDiff3rdAngleEvent,		// change 3rd angle
            gc_eLargeAngleAvoidanceEvent, // lrg angle avoidance event
            gc_eToolIDUnloadEvent,
            gc_eToolIDLoadEvent,
            gc_eHeadUnloadEvent,
            gc_eHeadLoadEvent,
            /// <summary>
            /// Count of events. New events must go before it so that existing values stay the same.
            /// </summary>
            gc_eNumInterOpEvents		// number of events
        };
        //************************************
        // FLOW/OP PROGRESS REPORTING STRUCT
        //************************************
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_ProgState {
            public int iFlow = 0;       // current flow
            public int iOp = 0; 	// current active operation
            public int iNextOp = 0;	// next operation to issue an event
            public int iOpOrder; 	// current op order
            public int iRotation = 0;	// mach #1 or #2
            public int iOrigin = 0;	// initial program origin
            public int iZPass = 0;	// current z pass, not final number
            public int eMoveType = 0;	// gc_eMoveType
            public int iFeature = 0; // current feature
            public double xParam = 0.0; // current param
            public double xTime = 0.0;
        };

        //************************************
        // NEXT PROG ITR OP INFO STRUCT
        //************************************
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_NextProgItrOpInfo {
            public int iOp;
            /// <summary>
            /// Defaults to 1, not 0.
            /// </summary>
            public int iOpInst = 1;
            public int bMoveOp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public double[] move_matrix = new double[12];	// for move ops only
            public int bUseTravPlane;   // for move ops only
            public double trav_plane;	// for move ops only
        };

        public enum gc_ePathTypes
        {
            gc_eOpMainPath,	// this is the main path type that can be output directly,
                            // editing interactively, etc...
            gc_eOpCannedPath, // this path is used to generate the main path if needed.
            gc_eOpPatternPath,
            gc_eOpEdgePath,
            gc_eOpCustom1Path,
            gc_eOpCustom2Path,
            gc_eOpCustom3Path,
            gc_eOpCustom4Path,
            gc_eOpCustom5Path,
            gc_eOpCutPath,	// this paths is for "cutting" geometry
            // use this path if it already exists
            // do not create a path if it does not already exist
            // (e.g. use coarse roughing to calculte stock)
            gc_eOpSavedBasePath	// For machine building - this is the asscoiated
                                // path before the machine correction is applied
        };

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct gc_AxisName {
            /// <summary>
            /// An inline char array of 16 slots. No CharSet is given, so it is marshaled as ANSI,
            /// and names longer than 15 characters are cut to fit the terminator.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string name;
        };

        /// <summary>
        /// num_types, which is 4, is the array length. The other values index into it.
        /// </summary>
        public enum AxisMoveRec2Type	// these values are index values into arrays
        {
            abs_val = 0,
            inc_val = 1,
            short_rot = 2,
            node_pos = 3,
            num_types = 4
        };

        public enum gc_eWFOModes
        {
            None,
            Legacy,
            ByOp,
            ByWFO,
            ByCS
        };
        public enum gc_eParkLocAxisType {
            gc_park_axis_abs = 0,            // absolute position
            gc_park_axis_inc,                // incremental from current position
            gc_park_axis_user,               // user defined identifier  
            gc_park_axis_preset,             // machine preset index
            gc_park_axis_tool_mach_pos,      // create a "park" axis for each position defined in Tool Machine Position table. 
                                             // Axis name / description = table entry. 
                                             // for full rotaries will generate both a full angle and short rotation park loc, 1st prevales, 2nd is a backup.
            gc_park_axis_short_rot,          // shortest rotation to site with defined value
            gc_park_axis_tool_clear_can_pos, // tool holder / active position based on tool clearance move. Positions need to exist in Tool Machine Position table.
            /// <summary>
            /// Count of park axis types, which is 7. Keep it last.
            /// </summary>
            gc_park_axis_num_types           // always last
        };
        public enum gc_AxisNodeType {
            gc_LinearAxis = 0,
            gc_RotaryAxis = 1,
            gc_UnspecifiedAxisType = 2
        };
        // available errors that a post iterator can send to the
        // complugin
        public enum gc_ProgItrErr {
            gc_eSpindleRPMErr = 0,	// spindle is stopped when iterator tries to
                                    // return a move record
            gc_eSpindleDirErr,	// tool is rotating but in the wrong direction
            gc_eDeadLockErr,	// iterator is hung trying to produce a move 
                                // record - unable to synch axes, spindle, whatever
            gc_eWrongToolErr,	// the current tool does not match that specified 
                                // for the operation
            gc_eBadPositionErr,	// couldn't position workpiece and tool tip
            gc_eBadOrientationErr,	// couldn't "twist" rotational axes into proper 
                                    // position
            gc_eLimitsExceededErr,	// an attempt was made to exceed max attainable 
                                    // position or RPM
            gc_eAxisConflictErr,	// tried to move an axis that is uncoupled while 
                                    // a pseudo axis is synchronized to it or once a 
                                    // pseudo axis has been fixed on a physical axis
            gc_eUtilOpErr,		// non-tool util op & couldn't correct error in move
                                // record
            gc_eBadFeedRateErr,	// unable to convert vel to valid 'simprog' feedrate
                                // value, because speeds are too fast
            gc_eSyncConflictErr,	// can't satisfy axis synchronization requirements
            gc_eRotAxisNeededErr,	// a rotational axis is needed at the current machining
                                    // position, but is not present at axisSet 0
            gc_eNoAxisSetErr,	// Wants to produce a move record with no axis set
            gc_eBadUtilOpErr,	// couldn't move to clearance pos
            gc_eBadTurningPlaneErr,	// current work-plane does not support the requested, 
                                    // powered turning plane
            gc_eSwissCollisionErr,	// op request position that would collide with the guide 
                                    // bushing or support finger tube
            gc_eUnsupportedStockErr,	// the "native" definiton of the stock is unsupported ( 
                                        // e.g. sweep stock ) and no primitive stock exists 
            gc_eInvalidAxisSetErr,	// the axis set is wrong for the axis links
            gc_eMissingEventErr,	// there should be some event here but there is not
                                    // that's a pain because now we dunno what axes/spindles 
                                    // are active etc...
            gc_eInvalidInterpSetErr,	// something is wrong with the listed spindle ref-points and 
                                        // the specified pseudo interps...most likely a corrupt 
                                        // prog_itr
            gc_eAliasedTGConflictErr,	// Moves on two different (aliased) spindle/toolgroups
                                        // conflict with each other.  They both request being
                                        // out at the same time or one has to jump over the 
                                        // other.
            gc_eSynchedSpindleConflictErr,	// Moves on two different spindle/toolgroups
                                            // conflict with each other.  They are synched but 
                                            // at different RPMs 
            gc_eIncompleteHolderErr	// Holder is overly generic and needs to be specified more.
        };

        //---------------------------------
        // TILE DEFINES
        //---------------------------------
        public enum gc_eTileStatus {
            gc_eStatusEmpty = 0,
            gc_eStatusIncomplete,
            gc_eStatusComplete,
            gc_eStatusInvalid,
        };

        public enum gc_TileListID {
            gc_eTool,
            gc_eProcess,
            gc_eOperation
        };

        public enum gc_TileEventID {
            gc_eHighlight,
            gc_eRedraw,
            gc_eDoubleClick,
            gc_eClick,
            gc_eMoveToTop,
            gc_eDelete,
            gc_eGetTileColor,
            gc_eGetTabColor,
            gc_eTileMove,
            gc_eTileNew,
            gc_eStartMove,
            gc_eEndMove,
            gc_eStackModeChange,
            gc_eStackAddOp,
            gc_eStackDelOp,
            gc_eStackMoveOp,
            gc_eStackStack,
            gc_eStackUnStack,
            gc_eDeactivate
        };

        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        public struct gc_rTileEventCBData {
            public gc_TileListID tileListId;
            public gc_TileEventID eventId;
            public int iCell;
            public int iValue;
        };

        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        public struct gc_rTileEventExCBData {
            public gc_TileListID tileListId;
            public gc_TileEventID eventId;
            public int iCell;				// What cell is this event acting upon
            /// <summary>
            /// Raw pointer whose target type depends on eventId. Read it only in the form that
            /// event defines, and only during the callback.
            /// </summary>
            public IntPtr pValue;			// "value" depends on the event
        };

        //------- General Structures ---------- 
        public enum gc_eStockType {
            gc_eBlockStock = 0,
            gc_eCylinderStock,
            gc_eVncDefinedStock,
            gc_eInvalidStock
        };

        public enum gc_eLangauges {
            gc_English = 0,
            gc_French = 1,
            gc_Spanish = 2,
            gc_Japanese = 3,
            gc_Chinese = 4,
            gc_Korean = 5,
            gc_Italian = 6,
            gc_German = 7,
            gc_Swedish = 8,
            gc_Polish = 9,
            gc_Portuguese = 10,
            gc_Russian = 11,
            gc_Turkish = 12,
            gc_Czech = 13,
            gc_Dutch = 14,
            /// <summary>
            /// Jumps to 200 so that new languages can take 15 and up without renumbering Other.
            /// </summary>
            gc_Other = 200
        };

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct gc_SyncID {
            public int main_id;		// id of the current face plate or ref-point where syncing op is
            public int sub_id;		// 0ID of the target spindleIndex (eg. sub spindle) or ref-point (eg. B-Axis tap)
        };

        public enum gc_eCreateOpEvents	// Creation Event events
        {
            /// <summary>
            /// The start events count up from 100 (101 to 104), the end events from 200 (201 and
            /// 202), and stopped is 900. Insert new members only within their own group.
            /// </summary>
            gc_eCreateOpsRedoAllStart = 100,
            gc_eCreateOpsRedoSelStart,
            gc_eCreateOpsCreateStart,
            gc_eCreateOpsDoItStart,
            gc_eCreateOpsRedoStart,

            gc_eCreateOpsRedoAllEnd = 200,
            gc_eCreateOpsRedoSelEnd,
            gc_eCreateOpsCreateEnd,

            gc_eCreateOpsStopped = 900
        };

        public enum gc_eAttType {	// data types - attributes
            gc_eAttEmpty,	// no data
            gc_eAttInt,		// an integer
            gc_eAttDouble,	// a double
            gc_eAttText,	// string of chars
            gc_eAttBinary,	// raw binary
            gc_eAttWText,	// wide char text
            gc_eAttVector,	// vector
            gc_eAttPoint	// point
        };

        //--------------- Operation event structs -----------------
        //------------ op colors ------------
        public enum gc_eColor {
            gc_eColorDefault = 0,
            gc_eColorWhite,
            gc_eColorOrange,
            gc_eColorRed,
            gc_eColorMagenta,
            gc_eColorDkBlue,
            gc_eColorBlue,
            gc_eColorCyan,
            gc_eColorGreen,
            gc_eColorDkGreen,
            gc_eColorDkBrown,
            gc_eColorBrown,
            gc_eColorLtGray,
            gc_eColorGray,
            gc_eColorDkGray,
            gc_eColorYellow,
            gc_eColorBlack
        };

        public enum gc_eOldOpType {		// operation stuff
            gc_eOldMillOp = 0,
            gc_eOldLatheOp,
            gc_eOldAdditiveOp,
            gc_eOldBroachingOp
        };

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct gc_LatheOrientation {
            [MarshalAs(UnmanagedType.U1)]
            public bool profile_dir_ccw;		//convenience for profile normals
            public double insert_angle;		//for converting ap/rad vectors
            public gc_LatheOrientation(bool ccw, double angle) {
                profile_dir_ccw = ccw;
                insert_angle = angle;
            }
            /// <summary>
            /// Gives the same values as a default struct but states them explicitly.
            /// </summary>
            public static gc_LatheOrientation Make() {
                gc_LatheOrientation o = new gc_LatheOrientation {
                    profile_dir_ccw = false, // same as ToLeft
                    insert_angle = 0.0 // default insert angle
                };
                return o;
            }
        };

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public class gc_ProgItrParams {
            /// <summary>
            /// The layout must match the native parameter block, including the reserved and
            /// internal fields. Append new members only at the end.
            /// </summary>
            public int iVersion = 0; // Version of this param set

            public int bAllOps = 0;     // Run all operations?
            /// <summary>
            /// Read only when bAllOps is 0.
            /// </summary>
            public int iOpToDo = 0; // Single operation to run, if bAllOps is false
            public int bExpandDrillOps; // If you set this to true then the progIter will give you the actual
                                            // path and geometry for your drill operations

            public int bPreferCannedPath = 0;   // If you set this to true it tells progIter to give you the canned
                                                // cycles for the operations that has them if you have expand drill
                                                // ops on
            public int bPreferEdgePath = 0; // If you set this to true it tells progIter to give you the edge cycles
                                            // for the contour operations that has them if you have expand drill
                                            // ops on
            public tfExpandPathCBfunc fDrillCB = null;  // Callback associated with any expanded drillpath
                                                        // (canned or regular)

            public int bCalcTime = 0;   // Should we calculate time? (must be turned on to use the callbacks below)
            public double xMaxFeedLength;  // Max Length of Feed moves before they will send an event
            public double xMaxRapidLength; // Max legth of Rapid moves before they will send an event
            public double xMaxThreadRevs;  // Max revolutions of a thread before they will set send an event
            public int iMinTCIndexFrames = 0;   // Minimum Index Frames you may wish to attach to a move
            /// <summary>
            /// Zero means all flows are iterated. When it is nonzero, it must not exceed the length
            /// of aiItrFlows.
            /// </summary>
            public int iNumItrFlows = 0;	 // if iNumItrFlows > 0 then just do aiItrFlows.
                                             // The tools and holders in different flows are
                                             // usually different enough that the spindles cannot
                                             // be synchronized together except at initial position
            [MarshalAs(UnmanagedType.LPArray)]
            public int[] aiItrFlows = null;	    // just do aiItrFlows[0 - (iNumItrFlows - 1)]

            // if bKeepInterFlags is set, then ProgItr will create flows that are
            // 'inter-flow-legal'.  That is, these flows are guaranteed to segment TCIndexes so
            // that none of them occur in the middle of a flow.  Especially good for programming
            // swiss programs which need to program with a subspindle axes
            public int bKeepInterFlags = 0;

            public double xMaxFeedPartAngle;	// Max Angle of Feed moves before they will send an event
            public double xMaxRapidPartAngle;	// Max Angle of Rapid moves before they will send an event
            public double xMaxFeedMachAngle;	// Max Angle of Feed moves before they will send an event
            public double xMaxRapidMachAngle;	// Max Angle of Rapid moves before they will send an event
            public tfNextProgItrOp fNextOpCB = null;	// Callback that occurs before the next op is called.

            /// <summary>
            /// Placeholder that keeps the following fields at their native offsets. Do not remove
            /// it.
            /// </summary>
            public int iReserved1 = 0;

            public gc_tOpEventCallBack fDrillCycleCB = null; // Callback that indicates you've hit an internal drillcycle

            /// <summary>
            /// Passed through as a raw pointer. Leave it as IntPtr.Zero unless it is meant to be
            /// used.
            /// </summary>
            public IntPtr internal_use_1; // available to support future vericut requirements

            public IntPtr internal_use_2; // available to support future vericut requirements

            public int internal_use_3 = 0; // available to support future vericut requirements

            public tfWillUseLinearApproxCBfunc fWillUseLinearApprox = null;

            public double xMaxCustomLength;  // Max Length of Custom moves before they will send an event
            public double xMaxCustomAngle;   // Max Angle of Custom moves before they will send an event

            public int bReportErrors = 0;

            //==>1.7 added: 
            public double xSingularityLinkTol;    // Linear tolerance for which a move that goes through a singularity (ie, 
                                                  // 180deg twist on tube traverse moves) will get replaced by a neignboring 
                                                  // move.
            public int bTrackAxesInsideOp = 0;
            public int bMakePathCopy = 0;

            public int bAllowOpSkip = 0;
            public int bUseGraphicDist = 0;    // graphic distances rather than path distances

            public int bReportParkEvents = 0;

            /// <summary>
            /// Placeholder kept for layout, like iReserved1.
            /// </summary>
            public int iReserved2 = 0;

            public tfWillUseLinearApproxCBfunc2 fWillUseLinearApprox2 = null;

            public tfPostClearCBfunc fPostClear = null;

            public int bVerboseFeats = 0;

            
            /// <summary>
            /// Fields from here on extend the block. Older hosts rely on iVersion to know whether
            /// they are present.
            /// </summary>
            public int bUseOpInstanceScheme = 0; // the post's IntraOpInstance scheme will be used for all operations processed in the iterator.
            public double xMaxOnPartRapidLength;
            public double xMaxOnPartRapidPartAngle;
            public double xMaxOnPartRapidMachAngle;
            public double xSpiralToArcTol;


        };

        public abstract class gc_PIObserverBase {
            // C++-level PIObserver adapted methods
            public abstract void on_reset(IntPtr prog_itr);
            public abstract void at_flow_start(IntPtr prog_itr, int flow);
            public abstract void before_event(IntPtr prog_itr, int flow, gc_InterOpEvent evt);
            public abstract void after_event(IntPtr prog_itr, int flow, gc_InterOpEvent evt);
            public abstract void on_custom_feat(IntPtr prog_itr, int flow, IntPtr feat);
        }

        /// <summary>
        /// Unlike gc_PIObserverBase, every handler here has an empty default, so a subclass
        /// overrides only the events it needs.
        /// </summary>
        public abstract class gc_PIObserver {
            public virtual void on_reset(IntPtr prog_itr) { }
            public virtual void at_flow_start(IntPtr prog_itr, int flow) { }
            public virtual void before_event(IntPtr prog_itr, int flow, gc_InterOpEvent evt) { }
            public virtual void after_event(IntPtr prog_itr, int flow, gc_InterOpEvent evt) { }
            public virtual void on_custom_feat(IntPtr prog_itr, int flow, IntPtr feat) { }
        }

        /// <summary>
        /// These are managed-only delegates with no calling-convention attribute.
        /// </summary>
        public delegate void gc_ForEachProcCallback(int iOp);
        public delegate void gc_ForEachOpCallback(int iOp);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void gc_IdleCallback(IntPtr v);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int ToolImportCB();

        //---- Named callbacks ----------------------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate double DoubleReturnDoubleArgNamedCallbackDelegate(int i, int j, double a, double b, double c);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int IntReturnDoubleArgNamedCallbackDelegate(int i, int j, double a, double b, double c);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int IntReturnNamedCallbackDelegate();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int IntReturnPtrArgNamedCallbackDelegate(IntPtr ptr);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int IntReturnStringArgNamedCallbackDelegate([MarshalAs(UnmanagedType.LPStr)] String data);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void VoidReturnNamedCallbackDelegate();

        //---- Machine Simulation callbacks ---------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MMCloseDelegate();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int MMExitDelegate();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int MMGUIUpdateDelegate(int iCode);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int MMRestateMDDDelegate();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int MMSimDirtyDelegate();

        //---- Post field value callbacks -----------------------
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate double PostFieldValueDCallbackDelegate(int op, String fieldName);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int PostFieldValueICallbackDelegate(int op, String fieldName);
        /// <summary>
        /// The caller's buffer is passed in and written back. Text placed in it must fit within
        /// dataLen bytes, including the terminator.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int PostFieldValueSCallbackDelegate(int op, String fieldName, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] byte[] fieldData, int dataLen);

        //---- Part duplication ---------------------------------
        public enum gcMP_tePartDuplicationGridDirections {
            None = 0,
            OneWay = 1,
            ZigZag = 2
        };

        public enum gcMP_tePartDuplicationGridOrders {
            None = 0,
            XFirst = 1,
            YFirst = 2,
            Shortest = 3
        };

        public enum gcMP_tePartDuplicationTraversalTypes {
            None = 0,
            OffPartLocation = 1,
            PartClearance = 2
        };

        public enum gcMP_tePartDuplicationTypes {
            None = 0,
            EqualySpaced = 1,
            Grid = 2,
            UserDefined = 3
        };

        public enum gcMP_tePartDuplicationUserPostionOrginTypes {
            None = 0,
            Machine = 1,
            Part = 2
        };

        /// <summary>
        /// Values are fixed at 0 and 1 to match the native side.
        /// </summary>
        public enum gc_SegType {
            gc_eSegSpl = 0,
            gc_eSegAll = 1
        };
        
    }
}
