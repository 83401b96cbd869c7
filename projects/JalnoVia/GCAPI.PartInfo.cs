using System;

namespace JalnoVia
{
    /////////////////////////////
    // GCAPI - main API class
	// to be used in conjunction with the C# API Wrapper
    ////////////////////////////////////////////////////////
    public static partial class GCAPI
    {
		// Part Info enum for Get / Set PartInfo functions
        public enum tePartInfo
        {
            /* 0  */ esPartName,       // Current Part Name
            /* 1  */ esPartComment,    // Part Comment
            /* 2  */ esPartAlloy,      // Material Alloy Name
            /* 3  */ esPartFamily,     // Material Family Name
            /* 4  */ esPartHardness,   // Material Hardness Name
            /* 5  */ eiPartType,       // Lathe / Mill / Mill-Turn
            /* 6  */ eiPartUnit,       // INC / MIL - Part Units / Mil/Inc (0/1)
            /* 7  */ efPartToolChange, // Default Tool Change Position (Z Value)
            /* 8  */ efPartCP1,        // Rapid Clearance Plane (Lathe XZ/Mill)
            /* 9  */ efPartStock,      // Stock Value (Lathe IOD/Mill)
            /* 10 */ efPartClrRad,     // Part Clearance Radius (Lathe XZ)
            /* 11 */ eiPartRadius,     // Part Turning Radius (0=Diameter,1=Radius)
            /* 12 */ eiPartAutoClear,  // Part Auto Clearance Position (0/1)
            /* 13 */ efPartAutoClearVal,//Part Auto Clearance Value (Z)
            /* 14 */ esPostOutFile,    // Post Output Filename
            /* 15 */ esPostFile,       // Post File Name
            /* 16 */ esMddName,        // MDD File Name
            /* 17 */ esMddFile,        // MDD Filename (incl. path)
            /* 18 */ eiMachAxes,       // Lathe 2 Axis / 3 Axis
            /* 19 */ efMachPos4,       // Fourth Axis Rapid Position (Deg)
            /* 20 */ efMachPos5,       // Fifth Axis Rapid Position (Deg)
            /* 21 */ efMachVec4,       // Fourth Axis Rotation Vector
            /* 22 */ efMachVec5,       // Fifth Axis Rotation Vector
            /* 23 */ efMachRange4,     // 4th Axis Max. Degree Range
            /* 24 */ efMachRange5,     // 5th Axis Max. Degree Range
            /* 25 */ eiMachLimits,     // Vertical Travel (0)
                                                                
            /* 26 */ gc_eiToolChangeValid, // Tool Change Position Valid Flag (0/1)
            /* 27 */ eiMachUseRot4,        // Lathe 4th Axis Exists (0/1)
            /* 28 */ eiMachAxis4,          // Mill 4th Axis Exists (0/1)
            /* 29 */ eiMachAxis5,          // Mill 5th Axis Exists (0/1)

            /* 50 */ gc_eiPostStartProgNum = 50, // Post Starting Program Number
            /* 51 */ gc_eiPostSequence,        // Post Sequence Number output mode
            /* 52 */ gc_eiPostAbsMoves,        // Post Absolute Move Commands (0/1)
            /* 53 */ gc_eiPostInsertComments,  // Post Insert Comments (0/1)
            /* 54 */ gc_eiPostInsertOpStops,   // Post Insert Operation Stops (0/1)
            /* 55 */ gc_eiPostNumParts,        // Post Number of Copies Option
            /* 56 */ gc_eiPostWorkFixtures,    // Number of Work Fixtures
            /* 57 */ gc_efPostPartSpacing,     // Distance between Part Copies
            /* 58 */ gc_eiPostOnePartAllTools, // Option for 1 part all tools
            /* 59 */ gc_eiPostInterPartFullUp, // Option for interpart full up
            /* 60 */ gc_eiPostMinimize,        // Post Output Minimization: 0=None, 2=Code, 3=All
            /* 61 */ gc_eiPostSelectedOps,     // Post Output Selected Operations Only? (0/1)
            /* 62 */ gc_eiPostPrefHeader,      // Post Output Any More Commands before Header
            /* 63 */ gc_eiPostPrefSub,         // Post Output Any More Commands before Subprogram
            /* 64 */ gc_eiPostPrefOperation,   // Post Output Any More Commands after check tool
            /* 65 */ gc_eiPostPrefFooter,      // Post Output Any More Commands before Footer
            /* 66 */ gc_eiMachFlows,           // Machine Processes
            /* 67 */ gc_eiTGCount,             // Tool Groups Count
            /* 68 */ gc_eiWPCount,             // Work Plane Count
            /* 69 */ gc_eiToolEdgeCRC,         // Cutter Edge for Cutter Radius Compensation (Lathe)
            /* 70 */ esPartFile,               // Part File with extension and not include path
            /* 71 */ gc_eiPartClass,           // Part Class (2 = Wax)
            /* 72 */ gc_eiMachiningPrefOmitSmallChordArcs, // Omit Small Chord Arcs (0/1)
            /* 73 */ gc_eiMachiningPrefAllowMillMaterialOnly, // Allow Mill Material Only (0/1)
            /* 74 */ gc_eiMachiningPrefEntryLineApproach, // Entry Line Approach (Lathe)
            /* 75 */ gc_eiMachiningPrefUseSpunOutlineForLatheProfile, // Use Spun Outline For Lathe Profile (Lathe)
            /* 76 */ gc_eiMachiningCRCEntryLineValidation, // Cutter Radius Compensation Entry Line Validation
            /* 77 */ gc_efGraphicPartDist,           // Graphic Distance
            /* 78 */ gc_eiGraphicPartDistOpt,        // Graphic Distance Option
            /* 79 */ gc_eiPartReadOnly,              // Part Read Only (0/1)
            /* 80 */ gc_eiLToolEdgeCRC,              // Cutter Edge for Cutter Radius Compensation (Lathe)
            /* 81 */ gc_eiPostOutputIsMetric,        // Post Output uses Metric measurements (0/1)
            /* 82 */ gc_ewsPartComment,              // Part Comment as Wide String
            /* 83 */ gc_ewsProgNotes,                // Program Notes as Wide String
            /* 84 */ gc_eiPartCommentLength,         // Length of Part Comment
            /* 85 */ gc_eiProgNotesLength,           // Length of Program Notes
            /* 86 */ gc_eiPostMinimizeSubs,          // Post minimize only subprograms (0/1)
            /* 87 */ gc_eiSpindleCount,              // Number of Spindle Tables
            /* 88 */ gc_eiSpindles,                  // The spindle tables flag for each spindle table
            /* 89 */ gc_eiTurningPartStationCount,   // Number of Turning Stations
            /* 90 */ gc_eiTurningPartStations,       // Get Turning Part Station Active Flags
        }
    }
}
