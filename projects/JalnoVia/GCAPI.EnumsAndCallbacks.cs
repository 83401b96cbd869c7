#pragma warning disable CS0108
#pragma warning disable CS1591
using System;
using System.Runtime.InteropServices;
using System.Text;
namespace JalnoVia 
{
	public static partial class GCAPI
	{
		#region Exported Structures
		/// <summary>
		/// Sequential layout keeps the three fields in their declared order so they line up with
		/// the native struct field by field. Each IntPtr is pointer-sized and already aligned, so
		/// Pack = 8 adds no padding: the struct is 24 bytes in a 64-bit process and 12 in a 32-bit
		/// one. It reaches managed code by reference through gc_tOpEventExpandCallBack, so values a
		/// callback stores here are visible to the caller after return.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 8)]
		public struct gc_trExpandInfo
		{
			/// <summary>
			/// An untyped address: the marshaler copies only the pointer value, so the type and
			/// lifetime of what it points to are set outside this struct.
			/// </summary>
			public IntPtr pState;
			/// <summary>
			/// Second field at offset 8 in a 64-bit process (4 in 32-bit); moving it would shift
			/// every field read after it on the native side.
			/// </summary>
			public IntPtr pPath;
			/// <summary>
			/// Last field, ending at offset 16 in a 64-bit process (8 in 32-bit); it keeps its
			/// position as long as the two fields above are unchanged.
			/// </summary>
			public IntPtr pProgItr;
		}
		#endregion
		#region Enumerations
		/***GENERATED_ENUMERATIONS_START***/
		/// <summary>fields<para> gc_eCSCallBack_FreeTemps,gc_eCSCallBack_NewCS,gc_eCSCallBack_BeforeChangeCS,gc_eCSCallBack_AfterChangeCS,gc_eCSCallBack_BeforeDeleteCS,gc_eCSCallBack_AfterDeleteCS,gc_eCSCallBack_AfterModifyCS,gc_eCSCallBack_Last</para></summary>
		public enum gc_teCSCallBack { gc_eCSCallBack_FreeTemps, gc_eCSCallBack_NewCS, gc_eCSCallBack_BeforeChangeCS, gc_eCSCallBack_AfterChangeCS, gc_eCSCallBack_BeforeDeleteCS, gc_eCSCallBack_AfterDeleteCS, gc_eCSCallBack_AfterModifyCS, gc_eCSCallBack_Last };

		/// <summary>fields<para> eCamPalCustomProcMsgType_GetToolTip,eCamPalCustomProcMsgType_GetBalloonTip,eCamPalCustomProcMsgType_ProcessCreate,eCamPalCustomProcMsgType_GetCustomString,eCamPalCustomProcMsgType_GetVisibilityOverride,eCamPalCustomProcMsgType_GetHelpContextID</para></summary>
		public enum gc_teCamPalCustomProcMsgType { eCamPalCustomProcMsgType_GetToolTip, eCamPalCustomProcMsgType_GetBalloonTip, eCamPalCustomProcMsgType_ProcessCreate, eCamPalCustomProcMsgType_GetCustomString, eCamPalCustomProcMsgType_GetVisibilityOverride, eCamPalCustomProcMsgType_GetHelpContextID };

		/// <summary>fields<para> eCamPalCustomProcType_Mill,eCamPalCustomProcType_Lathe</para></summary>
		public enum gc_teCamPalCustomProcType { eCamPalCustomProcType_Mill = 1, eCamPalCustomProcType_Lathe };

		/// <summary>fields<para> Near,Far</para></summary>
		public enum gc_teCoolantLocation { Near, Far };

		/// <summary>fields<para> None,Numeric,List</para></summary>
		public enum gc_teCoolantPressureType { None, Numeric, List };

		/// <summary>fields<para> Machine,Toolgroup,PartStation</para></summary>
		public enum gc_teCoolantScope { Machine, Toolgroup, PartStation };

		/// <summary>fields<para> gc_eNOCOOLANT,gc_eFLOOD,gc_eMIST,gc_eTHRUSPINDLE,gc_eHIPRESSURE,gc_ePULSE,gc_eFLOODTHRUSPIN,gc_eCUSTOMCOOLANT1,gc_eCUSTOMCOOLANT2,gc_eCUSTOMCOOLANT3,gc_eCUSTOMCOOLANT4,gc_eCUSTOMCOOLANT5,gc_eCUSTOMCOOLANT6,gc_eCUSTOMCOOLANT7,gc_eCUSTOMCOOLANT8,gc_eCUSTOMCOOLANT9,gc_eCUSTOMCOOLANT10,gc_eCUSTOMCOOLANT11,gc_eCUSTOMCOOLANT12,gc_eCUSTOMCOOLANT13,gc_eCUSTOMCOOLANT14</para></summary>
		public enum gc_teCoolantType { gc_eNOCOOLANT, gc_eFLOOD, gc_eMIST, gc_eTHRUSPINDLE, gc_eHIPRESSURE, gc_ePULSE, gc_eFLOODTHRUSPIN, gc_eCUSTOMCOOLANT1, gc_eCUSTOMCOOLANT2, gc_eCUSTOMCOOLANT3, gc_eCUSTOMCOOLANT4, gc_eCUSTOMCOOLANT5, gc_eCUSTOMCOOLANT6, gc_eCUSTOMCOOLANT7, gc_eCUSTOMCOOLANT8, gc_eCUSTOMCOOLANT9, gc_eCUSTOMCOOLANT10, gc_eCUSTOMCOOLANT11, gc_eCUSTOMCOOLANT12, gc_eCUSTOMCOOLANT13, gc_eCUSTOMCOOLANT14 };

		/// <summary>fields<para> eRound,eSquare</para></summary>
		public enum gc_teCornerType { eRound, eSquare };

		/// <summary>fields<para> eLeft,eRight,eCenter</para></summary>
		public enum gc_teCutterSide { eLeft, eRight, eCenter };

		/// <summary>fields<para> gc_eDCDDataChangedCB,gc_eDCDPartUnitsChangedCB,gc_eDCDUpdateStockCB,gc_eDCDWindowAddCustomTabCB,gc_eDCDWindowRemoveCustomTabCB,gc_eDCDWindowEvaluateCustomTabCB,gc_eDCDUpdateTitleCB,gc_eDCDOpened,gc_eDCDClosed,gc_eDCDDataCBLast</para></summary>
		public enum gc_teDCDDataCB { gc_eDCDDataChangedCB, gc_eDCDPartUnitsChangedCB, gc_eDCDUpdateStockCB, gc_eDCDWindowAddCustomTabCB, gc_eDCDWindowRemoveCustomTabCB, gc_eDCDWindowEvaluateCustomTabCB, gc_eDCDUpdateTitleCB, gc_eDCDOpened, gc_eDCDClosed, gc_eDCDDataCBLast};

		/// <summary>fields<para> gc_eLinear_PT,gc_eAngular_PT,gc_eTime_PT,gc_ePercent_PT,gc_eFeed_PT,gc_eTolerance_PT,gc_eScale_PT,gc_eCustom4_PT,gc_eCustom5_PT,gc_eCustom6_PT,gc_eCustom7_PT,gc_eFullFloat_PT,gc_eCustom8_PT,gc_eCustom9_PT,gc_eCustom10_PT,gc_eCustom11_PT,gc_eCustom12_PT,gc_eCustom13_PT,gc_eCustom14_PT,gc_eFullDouble_PT</para></summary>
		public enum gc_teETPrecType { gc_eLinear_PT, gc_eAngular_PT, gc_eTime_PT, gc_ePercent_PT, gc_eFeed_PT, gc_eTolerance_PT, gc_eScale_PT, gc_eCustom4_PT, gc_eCustom5_PT, gc_eCustom6_PT, gc_eCustom7_PT, gc_eFullFloat_PT, gc_eCustom8_PT, gc_eCustom9_PT, gc_eCustom10_PT, gc_eCustom11_PT, gc_eCustom12_PT, gc_eCustom13_PT, gc_eCustom14_PT, gc_eFullDouble_PT, };

		/// <summary>fields<para> eOpen,eClosed</para></summary>
		public enum gc_teEndType { eOpen, eClosed };

		/// <summary>fields<para> gc_eMillOpt,gc_eLatheOpt,gc_eMillTurnOpt,gc_eEDMOpt,gc_eExchangeOpt,gc_eAdvMillOpt,gc_eRotaryMillOpt,gc_eCPROpt,gc_eAdvLatheOpt,gc_e5ARotaryMillOpt,gc_eCutDataOpt,gc_eSolidsOpt,gc_ePostingOpt,gc_eSimluationOpt,gc_eSolidImportOpt,gc_eSATImportOpt,gc_eDWGImportOpt,gc_eCatiaImportOpt,gc_eVDAImportOpt,gc_eMachineSimOpt,gc_MTM_Flow1Opt,gc_MTM_Flow2Opt,gc_MTM_Flow3_PlusOpt,gc_eAPT_CLOpt,gc_eGraniteOpt,gc_eCat_V5Opt,gc_e2_5D_SolidsOpt,gc_eFuture_2Opt,gc_eFuture_3Opt,gc_eLevel_0Opt,gc_eMinCADOpt,gc_eMinCADHealStitchOpt,gc_eTombstone_Opt,gc_e4Axis_Opt,gc_eProAXYZ_4Axis,gc_e5Axis_Opt,gc_eUGS_NX_Opt,gc_eMultiAxisRendering_Opt,gc_eUNUSED_4_Opt,gc_eUNUSED_5_Opt,gc_ePH_MillTurn_Opt,gc_ePH_MTM_L1_Opt,gc_ePH_MTM_L2_Opt,gc_ePH_MTM_L3_Opt,gc_eVoluMill2D_Opt,gc_eVoluMill3D_Opt,gc_e5Axis_Multiblade_Opt,gc_e5Axis_Adv_Multiblade_Opt,gc_e5Axis_Port_Opt,gc_eAPT_CL_Mori_Opt,gc_eSTEP_Interop_Opt,gc_eCREO_Interop_Opt,gc_eAdveon_Opt,gc_eCat_V5_Spatial_Opt,gc_eSTEP_Spatial_Opt,gc_eNX_Spatial_Opt,gc_eAdditiveMachining_Opt,gc_e3DPDFExport_Spatial_Opt,gc_eCat_V4_Spatial_Opt,gc_eInventor_Spatial_Opt,gc_eSolidworks_Spatial_Opt,gc_eCreo_Spatial_Opt,gc_eVDAFS_Spatial_Opt,gc_ePostDeveloper_Opt,gc_eProbing_Opt,gc_eAdditiveMXSurfacing_Opt,gc_eEDM2_Opt,gc_eEDM2_4AxisPocketing_Opt,gc_eEDM2_PartialPocketing_Opt,gc_eEDM2_MachAC_Cut_PPU_Opt,gc_eEDM2_MachGeneric_Opt,gc_eEDM2_MachAC_Cut_2030_Opt,gc_eEDM2_MachAC_Millenium_Opt,gc_eEDM2_MachAC_Vision_Opt,gc_eEDM2_MachAC_Fanuc_Opt,gc_eEDM2_MachAC_Robofil_Opt,gc_eEDM2_MachAC_Orange_Opt,gc_eEDM2_MachAC_Cut_X00_Opt,gc_eEDM2_MachAC_Cut_EXX0_Opt,gc_eEDM2_MachAgie_100123_Opt,gc_eEDM2_MachONA_Opt,gc_eEDM2_MachFanuc_Opt,gc_eEDM2_MachMitsubishi_Opt,gc_eEDM2_MachSodick_Opt,gc_eEDM2_MachMakino_Opt,gc_eEDM2_MachSeibu_Opt,gc_eEDM2_MachM_Seibu_Opt,gc_eEDM2_MachAccutex_Opt,gc_eEDM2_MachExcetek_Opt,gc_eEDM2_MachBrother_Opt,gc_eEDM2_MachCHMER_Opt,gc_eEDM2_MachHitachi_Opt,gc_eEDM2_MachJapax_Opt,gc_eEDM2_MachJoemars_Opt,gc_eUp2Parts_Opt,gc_LastOpt</para></summary>
		public enum gc_teGCLicenseOptions{ gc_eMillOpt, gc_eLatheOpt, gc_eMillTurnOpt, gc_eEDMOpt, gc_eExchangeOpt, gc_eAdvMillOpt, gc_eRotaryMillOpt, gc_eCPROpt, gc_eAdvLatheOpt, gc_e5ARotaryMillOpt, gc_eCutDataOpt, gc_eSolidsOpt, gc_ePostingOpt, gc_eSimluationOpt, gc_eSolidImportOpt, gc_eSATImportOpt, gc_eDWGImportOpt, gc_eCatiaImportOpt, gc_eVDAImportOpt, gc_eMachineSimOpt, gc_MTM_Flow1Opt, gc_MTM_Flow2Opt, gc_MTM_Flow3_PlusOpt, gc_eAPT_CLOpt, gc_eGraniteOpt, gc_eCat_V5Opt, gc_e2_5D_SolidsOpt, gc_eFuture_2Opt, gc_eFuture_3Opt, gc_eLevel_0Opt, gc_eMinCADOpt, gc_eMinCADHealStitchOpt, gc_eTombstone_Opt, gc_e4Axis_Opt, gc_eProAXYZ_4Axis = gc_e4Axis_Opt, gc_e5Axis_Opt, gc_eUGS_NX_Opt, gc_eMultiAxisRendering_Opt, gc_eUNUSED_4_Opt, gc_eUNUSED_5_Opt, gc_ePH_MillTurn_Opt, gc_ePH_MTM_L1_Opt, gc_ePH_MTM_L2_Opt, gc_ePH_MTM_L3_Opt, gc_eVoluMill2D_Opt, gc_eVoluMill3D_Opt, gc_e5Axis_Multiblade_Opt, gc_e5Axis_Adv_Multiblade_Opt, gc_e5Axis_Port_Opt, gc_eAPT_CL_Mori_Opt, gc_eSTEP_Interop_Opt, gc_eCREO_Interop_Opt, gc_eAdveon_Opt, gc_eCat_V5_Spatial_Opt, gc_eSTEP_Spatial_Opt, gc_eNX_Spatial_Opt, gc_eAdditiveMachining_Opt, gc_e3DPDFExport_Spatial_Opt, gc_eCat_V4_Spatial_Opt, gc_eInventor_Spatial_Opt, gc_eSolidworks_Spatial_Opt, gc_eCreo_Spatial_Opt, gc_eVDAFS_Spatial_Opt, gc_ePostDeveloper_Opt, gc_eProbing_Opt, gc_eAdditiveMXSurfacing_Opt, gc_eEDM2_Opt, gc_eEDM2_4AxisPocketing_Opt, gc_eEDM2_PartialPocketing_Opt, gc_eEDM2_MachAC_Cut_PPU_Opt, gc_eEDM2_MachGeneric_Opt, gc_eEDM2_MachAC_Cut_2030_Opt, gc_eEDM2_MachAC_Millenium_Opt, gc_eEDM2_MachAC_Vision_Opt, gc_eEDM2_MachAC_Fanuc_Opt, gc_eEDM2_MachAC_Robofil_Opt, gc_eEDM2_MachAC_Orange_Opt, gc_eEDM2_MachAC_Cut_X00_Opt, gc_eEDM2_MachAC_Cut_EXX0_Opt, gc_eEDM2_MachAgie_100123_Opt, gc_eEDM2_MachONA_Opt, gc_eEDM2_MachFanuc_Opt, gc_eEDM2_MachMitsubishi_Opt, gc_eEDM2_MachSodick_Opt, gc_eEDM2_MachMakino_Opt, gc_eEDM2_MachSeibu_Opt, gc_eEDM2_MachM_Seibu_Opt, gc_eEDM2_MachAccutex_Opt, gc_eEDM2_MachExcetek_Opt, gc_eEDM2_MachBrother_Opt, gc_eEDM2_MachCHMER_Opt, gc_eEDM2_MachHitachi_Opt, gc_eEDM2_MachJapax_Opt, gc_eEDM2_MachJoemars_Opt, gc_eUp2Parts_Opt, gc_LastOpt};

		/// <summary>fields<para> gc_esMDDName,gc_esMDDFile,gc_esMDDKey,gc_eiMDDVers,gc_eiMMDRev,gc_esVMMName,gc_esVMMVers,gc_esMDDPath</para></summary>
		public enum gc_teMDDInfo{gc_esMDDName, gc_esMDDFile, gc_esMDDKey, gc_eiMDDVers, gc_eiMMDRev, gc_esVMMName, gc_esVMMVers, gc_esMDDPath};
	
		/// <summary>fields<para> gc_eMachineSetup4or5RotateAround,gc_eMachineSetupEventLast</para></summary>
		public enum gc_teMachineSetupEventType {gc_eMachineSetup4or5RotateAround,gc_eMachineSetupEventLast}

		/// <summary>fields<para> gc_eOpEventOpDblClick,gc_eOpEventAutoRedo,gc_eOpEventExpandOnTheFly,gc_eOpEventOpLoadDefault,gc_eOpEventProcessLoadDefault,gc_eOpEventOpDataChanged,gc_eOpEventProcessDataChanged,gc_eOpEventProcessDblClick,gc_eOpEventProcessBeforeDoIt,gc_eOpEventAfterDoIt,gc_eOpEventPosting,gc_eOpEventProcessAllowDoIt,gc_eOpEventOpAfterLoad,gc_eOpEventProcessBeforeLoad,gc_eOpEventProcessAfterLoad,gc_eOpEventOpBitMap,gc_eOpEventProcessBitMap,gc_eOpEventOpDataBeforeChange,gc_eOpEventOpDataAfterChange,gc_eOpEventProcessDataBeforeChange,gc_eOpEventProcessDataAfterChange,gc_eOpEventOpRightClick,gc_eOpEventMDrillPlanes,gc_eOpEventMDrillCycle,gc_eOpEventProcessCreate,gc_eOpEventProcessDelete,gc_eOpEventProcessMove,gc_eOpEventProcessClose,gc_eOpEventOpData,gc_eOpEventOpMove,gc_eOpEventOpClose,gc_eOpEventProcessAllowMarkers,gc_eOpEventBeforeDelete,gc_eOpEventProcessSpeedCalc,gc_eOpEventProcessFeedCalc,gc_eOpEventAllowMaterial,gc_eOpEventPostOpTypeComment,gc_eOpEventCacheProcessData,gc_eOpEventCreateOps,gc_eOpEventProcessSaveData,gc_eOpEventProcSupportMFD,gc_eOpEventOpLargeIcon,gc_eOpEventOpSmallIcon,gc_eOpEventProcessLargeIcon,gc_eOpEventProcessSmallIcon,gc_eOpEventOpToolpathFinished,gc_eOpEventCheckValidOp,gc_eOpEventLast</para></summary>
		public enum gc_teOpEventType { gc_eOpEventOpDblClick, gc_eOpEventAutoRedo, gc_eOpEventExpandOnTheFly, gc_eOpEventOpLoadDefault, gc_eOpEventProcessLoadDefault,
			/// <summary>
			/// gc_eOpEventOpDataChanged is 5, because the five members on the line above take 0 to
			/// 4. Code that holds these events as plain numbers depends on this order, so a new
			/// member keeps older values only if it goes just before gc_eOpEventLast.
			/// </summary>
			gc_eOpEventOpDataChanged, gc_eOpEventProcessDataChanged, gc_eOpEventProcessDblClick, gc_eOpEventProcessBeforeDoIt, gc_eOpEventAfterDoIt, gc_eOpEventPosting,
			/// <summary>
			/// gc_eOpEventProcessAllowDoIt is 11 and gc_eOpEventOpBitMap is 15.
			/// </summary>
			gc_eOpEventProcessAllowDoIt, gc_eOpEventOpAfterLoad, gc_eOpEventProcessBeforeLoad, gc_eOpEventProcessAfterLoad, gc_eOpEventOpBitMap,
			/// <summary>
			/// These four members take 16 to 19; gc_eOpEventProcessDataBeforeChange is 19.
			/// </summary>
			gc_eOpEventProcessBitMap, gc_eOpEventOpDataBeforeChange, gc_eOpEventOpDataAfterChange, gc_eOpEventProcessDataBeforeChange,
			/// <summary>
			/// gc_eOpEventProcessDataAfterChange is 20 and gc_eOpEventProcessCreate is 24.
			/// </summary>
			gc_eOpEventProcessDataAfterChange, gc_eOpEventOpRightClick, gc_eOpEventMDrillPlanes, gc_eOpEventMDrillCycle, gc_eOpEventProcessCreate,
			/// <summary>
			/// Values 25 to 30, from gc_eOpEventProcessDelete to gc_eOpEventOpClose.
			/// </summary>
			gc_eOpEventProcessDelete, gc_eOpEventProcessMove, gc_eOpEventProcessClose, gc_eOpEventOpData, gc_eOpEventOpMove, gc_eOpEventOpClose,
			/// <summary>
			/// Values 31 to 35; gc_eOpEventBeforeDelete is 32.
			/// </summary>
			gc_eOpEventProcessAllowMarkers, gc_eOpEventBeforeDelete, gc_eOpEventProcessSpeedCalc, gc_eOpEventProcessFeedCalc, gc_eOpEventAllowMaterial,
			/// <summary>
			/// Values 36 to 40, ending at gc_eOpEventProcSupportMFD.
			/// </summary>
			gc_eOpEventPostOpTypeComment, gc_eOpEventCacheProcessData, gc_eOpEventCreateOps, gc_eOpEventProcessSaveData, gc_eOpEventProcSupportMFD,
			/// <summary>
			/// Values 41 to 45; gc_eOpEventOpToolpathFinished is 45.
			/// </summary>
			gc_eOpEventOpLargeIcon, gc_eOpEventOpSmallIcon, gc_eOpEventProcessLargeIcon, gc_eOpEventProcessSmallIcon, gc_eOpEventOpToolpathFinished, 
			/// <summary>
			/// gc_eOpEventCheckValidOp is 46, so gc_eOpEventLast is 47, which equals the number of
			/// members before it. An array or loop sized by it covers every event only while it
			/// stays the final member.
			/// </summary>
			gc_eOpEventCheckValidOp, gc_eOpEventLast };
		/*command types*/
		/// <summary>fields<para> gc_ePluginCmdType_Plugins,gc_ePluginCmdType_Macros,gc_ePluginCmdType_Last</para></summary>
		public enum gc_tePluginCmdType { gc_ePluginCmdType_Plugins, gc_ePluginCmdType_Macros, gc_ePluginCmdType_Last }

		/// <summary>fields<para> ePCB_Start,ePCB_Display,ePCB_Debug,ePCB_BeforeCommand,ePCB_AfterCommand,ePCB_End,ePCB_TextOutput,ePCB_AllowSelOps,ePCB_AllowMulti,ePCB_AllowPosting,ePCB_PostException,ePCB_AllowPostDialog,ePCB_BreakpointHit,ePCB_ExecutionPaused,ePCB_Last</para></summary>
		public enum gc_tePostCallBack {ePCB_Start, ePCB_Display, ePCB_Debug, ePCB_BeforeCommand, ePCB_AfterCommand, ePCB_End, ePCB_TextOutput, ePCB_AllowSelOps, ePCB_AllowMulti, ePCB_AllowPosting, ePCB_PostException, ePCB_AllowPostDialog, ePCB_BreakpointHit, ePCB_ExecutionPaused, ePCB_Last}

		/// <summary>fields<para> eNone,eAlarm,eGoTo,eChangeTool,eChangeOffset,eReport,eOptionalStop,eSetWFO,eSetWorkplane,eCustom</para></summary>
		[Flags]
		public enum gc_teProbeActions { eNone = 0, eAlarm = 1, eGoTo = 2, eChangeTool = 4, eChangeOffset = 8, eReport = 16, eOptionalStop = 32, eSetWFO = 64, eSetWorkplane = 128, eCustom = 256 }

		/// <summary>fields<para> gc_eJalnovia,gc_eVirtualLantalin</para></summary>
		public enum gc_teProductType {gc_eJalnovia, gc_eVirtualLantalin};

		/// <summary>fields<para> gc_eTileTool,gc_eTileProcess,gc_eTileOp,gc_eTileFlyoutOp</para></summary>
		public enum gc_teTileListTypes {gc_eTileTool, gc_eTileProcess, gc_eTileOp, gc_eTileFlyoutOp}

		/// <summary>fields<para> gc_eToolCB_BeforeLoad,gc_eToolCB_AfterLoad,gc_eToolCB_BitMap,gc_eToolCB_HolderBtn,gc_eToolCB_ToolWinClosed,gc_eToolCB_BeforeDelete,gc_eToolCB_AfterDelete,gc_eToolCB_ToolChanged,gc_eToolCB_OffsetBtn,gc_eToolCB_ITChanged,gc_eToolCB_Icon_Large,gc_eToolCB_Icon_Small</para></summary>
		public enum gc_teToolCallBack {gc_eToolCB_BeforeLoad, gc_eToolCB_AfterLoad, gc_eToolCB_BitMap, gc_eToolCB_HolderBtn, gc_eToolCB_ToolWinClosed, gc_eToolCB_BeforeDelete, gc_eToolCB_AfterDelete, gc_eToolCB_ToolChanged, gc_eToolCB_OffsetBtn, gc_eToolCB_ITChanged, gc_eToolCB_Icon_Large, gc_eToolCB_Icon_Small};
		/*Enumerations*/
	
		/// <summary>fields<para> gci_eUpdateAll_MM,gci_eTestMachineButton_MM</para></summary>
		public enum teGUICodes{gci_eUpdateAll_MM, gci_eTestMachineButton_MM};

		/// <summary>fields<para> eGeoAll,eGeoPoint,eGeoLine,eGeoCircle,eGeoCurve,eGeoDimension,eGeoText,eTpLine_IJK,eTpRapid,eTpCTool,eTpLine_ABC,eTpRapid_ABC,eTpRapid_IJK,eTpThread,eTpDwell,eTp_TC_Unlock_OBS,eTp_TC_Index_OBS,eTp_TC_Lock_OBS,eTp_Custom,eTp_PartMove,eTpArc3D,eTpArc_IJK,eTpSpline_IJK,eTpSpiral,eTpSpiral_IJK,eTp_AxisMove,eTp_AxisSynch,eTp_SetNodeSynchPos,eTp_InitAxisState,eTp_InitNodeSynchPos,eTpArcThread,eFt_Hole,eGeoPMIAnnotation,eTpTrochoid,eTpTrochoid_IJK,eTpRotFrameLine_IJK,eTpLine_FullyOriented,eTpArc_FullyOriented,eTpSpiral_FullyOriented,eTp_AxisReset,eTp_ThreadEx,eTp_ArcThreadEx,eTpRotFrame2Line_IJK</para></summary>
		public enum teGeoType{eGeoAll, eGeoPoint, eGeoLine, eGeoCircle, eGeoCurve, eGeoDimension, eGeoText, eTpLine_IJK, eTpRapid, eTpCTool, eTpLine_ABC, eTpRapid_ABC, eTpRapid_IJK, eTpThread, eTpDwell, eTp_TC_Unlock_OBS, eTp_TC_Index_OBS, eTp_TC_Lock_OBS,	eTp_Custom, eTp_PartMove, eTpArc3D, eTpArc_IJK, eTpSpline_IJK, eTpSpiral, eTpSpiral_IJK, eTp_AxisMove, eTp_AxisSynch, eTp_SetNodeSynchPos, eTp_InitAxisState, eTp_InitNodeSynchPos, eTpArcThread, eFt_Hole, eGeoPMIAnnotation, eTpTrochoid, eTpTrochoid_IJK, eTpRotFrameLine_IJK, eTpLine_FullyOriented, eTpArc_FullyOriented, eTpSpiral_FullyOriented, eTp_AxisReset, eTp_ThreadEx, eTp_ArcThreadEx,  eTpRotFrame2Line_IJK};

		/// <summary>fields<para> eLContour,eLRough,eLThread,eLDrill,eLUtil,eLNoOp</para></summary>
		public enum teLOpType { eLContour, eLRough, eLThread, eLDrill, eLUtil, eLNoOp };

		/// <summary>fields<para> eRapid,eLine,eThread</para></summary>
		public enum teLinearFeatureTypes { eRapid, eLine, eThread };

		/// <summary>fields<para> eMDrill,eMContour,eMPocket,eMThrdMill,eMSurface,eMNoOp</para></summary>
		public enum teMOpType { eMDrill, eMContour, eMPocket, eMThrdMill, eMSurface, eMNoOp };
	
		/// <summary>fields<para> gc_eiMachRot4,gc_eiMachRot5</para></summary>
		public enum teMachRotAxis { gc_eiMachRot4, gc_eiMachRot5 };

		/// <summary>fields<para> gc_eFIRO,gc_eFIFO,gc_eTap,gc_eRigidTap,gc_ePeckFull,gc_ePeckChip,gc_eFIStopOffWallRO,gc_eFIStopRO,gc_eBackBore,gc_eFIStopManOut,gc_eFIRIFIRO,gc_eRIRO,gc_eRoughBore,gc_eFinishBore,gc_eCustomDrillCycle,gc_eHelixBore</para></summary>
		public enum teDrillTypes {gc_eFIRO, gc_eFIFO, gc_eTap, gc_eRigidTap, gc_ePeckFull, gc_ePeckChip, gc_eFIStopOffWallRO, gc_eFIStopRO, gc_eBackBore, gc_eFIStopManOut, gc_eFIRIFIRO, gc_eRIRO, gc_eRoughBore, gc_eFinishBore, gc_eCustomDrillCycle, gc_eHelixBore};
		/*Folder constants*/
		/// <summary>fields<para> gc_eAppPath,gc_eVMMPath,gc_eMDDPath,gc_ePluginPath,gc_ePluginDataPath,gc_ePrefsPath,gc_eMyDocsPath,gc_eGlobalPrefsPath,gc_eTempPrefsPath,gc_eTempCommonPrefsPath,gc_eGlobalMDDPath,gc_eUserProcessListPath,gc_eUserCutDataPath,gc_eUserFontPath,gc_eReporterTemplatePath,gc_ePluginDataSetupPath,gc_eCommonDocsPath,gc_eGlobalPluginDataPath,gc_eDefaultPartsPath,gc_eImportedPartsPath,gc_eInstallDir,gc_eBinPath,gc_eResPath,gc_eVMM_PF_Path,gc_eVMM_PD_Path,gc_eMDD_PF_Path,gc_eMDD_PD_Path,gc_ePluginData_PF_Path,gc_ePluginData_PD_Path,gc_ePluginData_User_Path,gc_eReporterTemplate_PF_Path,gc_eReporterTemplate_PD_Path,gc_eReporterTemplate_User_Path,gc_eCommonDocsVerNumPath,gc_eHelpDir,gc_eMacros_PD_Path,gc_eMachineSim_PF_Path,gc_eMachineSim_PD_Path,gc_eIntermediateTooling_PD_Path,gc_eLastOpenPath,gc_eLocalPrefsPath,gc_eCommonPluginPath,gc_eVGCommonPluginPath,gc_eUserToolListPath,gc_eAdditive_PD_Path,gc_eRemote_MDD_Path,gc_eRemote_VMM_Path,gc_eRemote_Machine_Path,gc_eAdditiveData_Path,gc_eRemote_MacroDrilling_Path,gc_eRemote_UtilityTemplates_Path</para></summary>
		public enum teFolderPaths{gc_eAppPath, gc_eVMMPath, gc_eMDDPath, gc_ePluginPath, gc_ePluginDataPath, gc_ePrefsPath, gc_eMyDocsPath, gc_eGlobalPrefsPath, gc_eTempPrefsPath, gc_eTempCommonPrefsPath, gc_eGlobalMDDPath, gc_eUserProcessListPath, gc_eUserCutDataPath, gc_eUserFontPath, gc_eReporterTemplatePath, gc_ePluginDataSetupPath, gc_eCommonDocsPath, gc_eGlobalPluginDataPath, gc_eDefaultPartsPath, gc_eImportedPartsPath, gc_eInstallDir, gc_eBinPath,
	/// <summary>
	/// gc_eResPath continues at 22 after gc_eBinPath at 21. This line runs to
	/// gc_eCommonDocsVerNumPath at 33.
	/// </summary>
	gc_eResPath, gc_eVMM_PF_Path, gc_eVMM_PD_Path, gc_eMDD_PF_Path, gc_eMDD_PD_Path, gc_ePluginData_PF_Path, gc_ePluginData_PD_Path, gc_ePluginData_User_Path, gc_eReporterTemplate_PF_Path, gc_eReporterTemplate_PD_Path, gc_eReporterTemplate_User_Path, gc_eCommonDocsVerNumPath,
	/// <summary>
	/// Values 34 to 42, from gc_eHelpDir to gc_eVGCommonPluginPath.
	/// </summary>
	gc_eHelpDir, gc_eMacros_PD_Path, gc_eMachineSim_PF_Path, gc_eMachineSim_PD_Path, gc_eIntermediateTooling_PD_Path, gc_eLastOpenPath, gc_eLocalPrefsPath, gc_eCommonPluginPath, gc_eVGCommonPluginPath,
	/// <summary>
	/// Values 43 to 50. No sentinel member closes this enum, so its count of 51 cannot be read from
	/// the enum itself.
	/// </summary>
	gc_eUserToolListPath, gc_eAdditive_PD_Path, gc_eRemote_MDD_Path, gc_eRemote_VMM_Path, gc_eRemote_Machine_Path, gc_eAdditiveData_Path, gc_eRemote_MacroDrilling_Path, gc_eRemote_UtilityTemplates_Path};
		/*file callabcks */
		/// <summary>fields<para> gc_eFileCB_New,gc_eFileCB_Open,gc_eFileCB_Close,gc_eFileCB_Save,gc_eFileCB_SaveAs,gc_eFileCB_ChangeMDD,gc_eFileCB_PreImport,gc_eFileCB_PostImport,gc_eFileCB_PreClose,gc_eFileCB_PreSave,gc_eFileCB_PreChangeMDD,gc_eFileCB_OpenProc,gc_eFileCB_MatDBSourceChanged</para></summary>
		public enum teFileCallBacks{gc_eFileCB_New, gc_eFileCB_Open, gc_eFileCB_Close, gc_eFileCB_Save, gc_eFileCB_SaveAs, gc_eFileCB_ChangeMDD, gc_eFileCB_PreImport, gc_eFileCB_PostImport, gc_eFileCB_PreClose, gc_eFileCB_PreSave, gc_eFileCB_PreChangeMDD, gc_eFileCB_OpenProc, gc_eFileCB_MatDBSourceChanged};
		/*GCAPI.DLL options value for mask */
		/// <summary>fields<para> gc_eMillOpt,gc_eLatheOpt,gc_eMillTurnOpt,gc_eEDMOpt,gc_eExchangeOpt,gc_eAdvMillOpt,gc_eRotaryMillOpt,gc_eCPROpt,gc_eAdvLatheOpt,gc_e5ARotaryMillOpt,gc_eCutDataOpt,gc_eSolidsOpt,gc_ePostingOpt,gc_eSimluationOpt,gc_eSolidImportOpt,gc_eSATImportOpt,gc_eDWGImportOpt,gc_eCatiaImportOpt,gc_eVDAImportOpt,gc_eMachineSimOpt,gc_MTM_Flow1Opt,gc_MTM_Flow2Opt,gc_MTM_Flow3_PlusOpt,gc_eAPT_CLOpt,gc_eGraniteOpt,gc_eCat_V5Opt,gc_e2_5D_SolidsOpt,gc_eFuture_2Opt,gc_eFuture_3Opt,gc_eLevel_0Opt,gc_eMinCADOpt,gc_eMinCADHealStitchOpt,gc_eTombstone_Opt,gc_e4Axis_Opt,gc_eProAXYZ_4Axis,gc_e5Axis_Opt,gc_eUGS_NX_Opt,gc_eMultiAxisRendering_Opt,gc_eUNUSED_4_Opt,gc_eUNUSED_5_Opt,gc_ePH_MillTurn_Opt,gc_ePH_MTM_L1_Opt,gc_ePH_MTM_L2_Opt,gc_ePH_MTM_L3_Opt,gc_eVoluMill2D_Opt,gc_eVoluMill3D_Opt,gc_e5Axis_Multiblade_Opt,gc_e5Axis_Adv_Multiblade_Opt,gc_e5Axis_Port_Opt,gc_eAPT_CL_Mori_Opt,gc_eSTEP_Interop_Opt,gc_eCREO_Interop_Opt,gc_eAdveon_Opt,gc_eCat_V5_Spatial_Opt,gc_eSTEP_Spatial_Opt,gc_eNX_Spatial_Opt,gc_eAdditiveMachining_Opt,gc_e3DPDFExport_Spatial_Opt,gc_eCat_V4_Spatial_Opt,gc_eInventor_Spatial_Opt,gc_eSolidworks_Spatial_Opt,gc_eCreo_Spatial_Opt,gc_eVDAFS_Spatial_Opt,gc_ePostDeveloper_Opt,gc_eProbing_Opt,gc_eAdditiveMXSurfacing_Opt,gc_eEDM2_Opt,gc_eEDM2_4AxisPocketing_Opt,gc_eEDM2_PartialPocketing_Opt,gc_eEDM2_MachAC_Cut_PPU_Opt,gc_eEDM2_MachGeneric_Opt,gc_eEDM2_MachAC_Millenium_Opt,gc_eEDM2_MachAC_Vision_Opt,gc_eEDM2_MachAC_Fanuc_Opt,gc_eEDM2_MachAC_Robofil_Opt,gc_eEDM2_MachAC_Orange_Opt,gc_eEDM2_MachAC_Cut_X00_Opt,gc_eEDM2_MachAC_Cut_EXX0_Opt,gc_eEDM2_MachAgie_100123_Opt,gc_eEDM2_MachONA_Opt,gc_eEDM2_MachFanuc_Opt,gc_eEDM2_MachMitsubishi_Opt,gc_eEDM2_MachSodick_Opt,gc_eEDM2_MachMakino_Opt,gc_eEDM2_MachSeibu_Opt,gc_eEDM2_MachM_Seibu_Opt,gc_eEDM2_MachAccutex_Opt,gc_eEDM2_MachExcetek_Opt,gc_eEDM2_MachBrother_Opt,gc_eEDM2_MachCHMER_Opt,gc_eEDM2_MachHitachi_Opt,gc_eEDM2_MachJapax_Opt,gc_eEDM2_MachJoemars_Opt,gc_eUp2Parts_Opt,gc_LastOpt</para></summary>
		public enum teGCOptions{gc_eMillOpt, gc_eLatheOpt, gc_eMillTurnOpt, gc_eEDMOpt, gc_eExchangeOpt, gc_eAdvMillOpt, gc_eRotaryMillOpt, gc_eCPROpt, gc_eAdvLatheOpt, gc_e5ARotaryMillOpt, 
			/// <summary>
			/// Values 10 to 18. Up to gc_eEDM2_MachGeneric_Opt, these members have the same numbers
			/// as their namesakes in gc_teGCLicenseOptions.
			/// </summary>
			gc_eCutDataOpt, gc_eSolidsOpt, gc_ePostingOpt, gc_eSimluationOpt, gc_eSolidImportOpt, gc_eSATImportOpt, gc_eDWGImportOpt, gc_eCatiaImportOpt, gc_eVDAImportOpt,
			/// <summary>
			/// Values 19 to 28, from gc_eMachineSimOpt to gc_eFuture_3Opt.
			/// </summary>
			gc_eMachineSimOpt, gc_MTM_Flow1Opt, gc_MTM_Flow2Opt, gc_MTM_Flow3_PlusOpt, gc_eAPT_CLOpt, gc_eGraniteOpt, gc_eCat_V5Opt, gc_e2_5D_SolidsOpt, gc_eFuture_2Opt, gc_eFuture_3Opt,
			/// <summary>
			/// gc_e4Axis_Opt is 33, and gc_eProAXYZ_4Axis is assigned that same 33, so it takes no
			/// new slot and gc_e5Axis_Opt is 34. Because the two names share a value, a switch
			/// cannot list both as case labels, and ToString on 33 may return either name.
			/// gc_teGCLicenseOptions uses the same alias.
			/// </summary>
			gc_eLevel_0Opt, gc_eMinCADOpt, gc_eMinCADHealStitchOpt,	gc_eTombstone_Opt, gc_e4Axis_Opt, gc_eProAXYZ_4Axis = gc_e4Axis_Opt, gc_e5Axis_Opt,
			/// <summary>
			/// Values 35 to 44, from gc_eUGS_NX_Opt to gc_eVoluMill3D_Opt.
			/// </summary>
			gc_eUGS_NX_Opt, gc_eMultiAxisRendering_Opt, gc_eUNUSED_4_Opt, gc_eUNUSED_5_Opt, gc_ePH_MillTurn_Opt, gc_ePH_MTM_L1_Opt, gc_ePH_MTM_L2_Opt, gc_ePH_MTM_L3_Opt, gc_eVoluMill2D_Opt, gc_eVoluMill3D_Opt, 
			/// <summary>
			/// Values 45 to 56, from gc_e5Axis_Multiblade_Opt to gc_e3DPDFExport_Spatial_Opt.
			/// </summary>
			gc_e5Axis_Multiblade_Opt, gc_e5Axis_Adv_Multiblade_Opt, gc_e5Axis_Port_Opt, gc_eAPT_CL_Mori_Opt, gc_eSTEP_Interop_Opt, gc_eCREO_Interop_Opt, gc_eAdveon_Opt, gc_eCat_V5_Spatial_Opt, gc_eSTEP_Spatial_Opt, gc_eNX_Spatial_Opt, gc_eAdditiveMachining_Opt, gc_e3DPDFExport_Spatial_Opt, 
			/// <summary>
			/// Values 57 to 64, ending at gc_eAdditiveMXSurfacing_Opt.
			/// </summary>
			gc_eCat_V4_Spatial_Opt, gc_eInventor_Spatial_Opt, gc_eSolidworks_Spatial_Opt, gc_eCreo_Spatial_Opt, gc_eVDAFS_Spatial_Opt, gc_ePostDeveloper_Opt, gc_eProbing_Opt, gc_eAdditiveMXSurfacing_Opt,
			/// <summary>
			/// gc_eEDM2_Opt is 65 and gc_eEDM2_MachGeneric_Opt is 69, as in gc_teGCLicenseOptions.
			/// The member that follows gc_eEDM2_MachGeneric_Opt in gc_teGCLicenseOptions has no
			/// counterpart here, so gc_eEDM2_MachAC_Millenium_Opt is 70 here but 71 there. From
			/// this point on, a numeric cast between the two enums lands on the neighbouring name.
			/// </summary>
			gc_eEDM2_Opt, gc_eEDM2_4AxisPocketing_Opt, gc_eEDM2_PartialPocketing_Opt, gc_eEDM2_MachAC_Cut_PPU_Opt, gc_eEDM2_MachGeneric_Opt, gc_eEDM2_MachAC_Millenium_Opt,
			/// <summary>
			/// The six members on this line take 71 to 76; each is one lower than its namesake in
			/// gc_teGCLicenseOptions.
			/// </summary>
			gc_eEDM2_MachAC_Vision_Opt, gc_eEDM2_MachAC_Fanuc_Opt, gc_eEDM2_MachAC_Robofil_Opt, gc_eEDM2_MachAC_Orange_Opt, gc_eEDM2_MachAC_Cut_X00_Opt, gc_eEDM2_MachAC_Cut_EXX0_Opt,
			/// <summary>
			/// Values 77 to 82.
			/// </summary>
			gc_eEDM2_MachAgie_100123_Opt, gc_eEDM2_MachONA_Opt, gc_eEDM2_MachFanuc_Opt, gc_eEDM2_MachMitsubishi_Opt, gc_eEDM2_MachSodick_Opt, gc_eEDM2_MachMakino_Opt,
			/// <summary>
			/// Values 83 to 88.
			/// </summary>
			gc_eEDM2_MachSeibu_Opt, gc_eEDM2_MachM_Seibu_Opt, gc_eEDM2_MachAccutex_Opt, gc_eEDM2_MachExcetek_Opt, gc_eEDM2_MachBrother_Opt, gc_eEDM2_MachCHMER_Opt,
			/// <summary>
			/// gc_eUp2Parts_Opt is 92, so gc_LastOpt is 93; in gc_teGCLicenseOptions the same two
			/// names are 93 and 94. gc_LastOpt counts distinct values, not names: there are 94
			/// names before it, but the alias shares 33.
			/// </summary>
			gc_eEDM2_MachHitachi_Opt, gc_eEDM2_MachJapax_Opt, gc_eEDM2_MachJoemars_Opt, gc_eUp2Parts_Opt, gc_LastOpt};
	
		#endregion

		#region Callback Delegates
		#region regular C# callbacks. 
		/// <summary>
		/// Cdecl makes the caller clean up the stack, which only matters in a 32-bit process; a
		/// 64-bit process has a single convention. A function pointer made from any of these
		/// delegates stays valid only while the delegate instance is referenced. If the garbage
		/// collector reclaims the delegate, the next native call through the pointer fails. This
		/// one takes and returns nothing.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void gcm_ModuleStateCallBack();
		#endregion
		#endregion

		#region Delegate Types
		/// <summary>
		/// t is received as an int-sized enum value. A number outside 0 to 5 still arrives, as an
		/// undefined member and with no exception, so a switch on t needs a default case. p1 and p2
		/// are passed through as raw addresses, and the signature gives them no type.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tCamPalCustomProcCallBack(gc_teCamPalCustomProcMsgType t, IntPtr p1, IntPtr p2);

		/// <summary>
		/// No arguments and no result, so the native caller gets nothing back from the handler.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void gc_tDCDCB();
		/// <summary>
		/// The int result is returned to native code unchanged; the signature gives no meaning to
		/// particular values.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tFileCB(IntPtr ptr);
		/// <summary>
		/// Both ints are passed by value, so changes made by the handler are not seen by the
		/// caller.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tFlyoutToolCallBack(int iToolNum, int iType);
		/// <summary>
		/// v is an untyped address. Only i, by its number, distinguishes one call from another.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tGenEventCallBack(int i, IntPtr v);
		/// <summary>
		/// Same shape as gc_tGenEventCallBack: an int code plus an untyped pointer, returning int.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tOpEventCallBack(int i, IntPtr v);
		/// <summary>
		/// pInfo is the native caller's gc_trExpandInfo passed by reference. A handler can
		/// therefore read the three pointers and replace any of them, and the caller sees the new
		/// values after return.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tOpEventExpandCallBack(int i, ref gc_trExpandInfo pInfo);
		/// <summary>
		/// ref IntPtr receives the address of a pointer-sized slot. Assigning v writes into that
		/// slot, which is how a handler hands a pointer back in addition to its int result.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tOpEventPtrCallBack(int i, ref IntPtr v);
		/// <summary>
		/// The buffer is UTF-16 (LPWStr). [In, Out] copies the native text into v before the
		/// handler runs, and copies v's contents back into the native buffer after it returns. The
		/// native buffer's size is not carried by this signature.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tOpEventStr255CallBack(int i, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)] StringBuilder v);
		/// <summary>
		/// With no CharSet given, name is converted from an ANSI string into a new managed string,
		/// so changing it does not reach the caller. The result is an int rather than bool, so
		/// native code sees the exact number returned.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tPostBoolCallBack(string name);
		/// <summary>
		/// Untyped pointer in, int out; nothing in the signature fixes what the pointer refers to.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tPostCallBack(IntPtr ptr);
		/// <summary>
		/// name is converted from ANSI as in gc_tPostBoolCallBack. Nothing is returned, so the
		/// handler cannot report success or failure through this call.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void gc_tPostCmdCallBack(string name);
		/// <summary>
		/// Returns a double, which goes back to native code through the floating-point return path;
		/// a NaN or infinity is passed through as is.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate double gc_tPostNumCallBack(string name);
		/// <summary>
		/// value is an ANSI (LPStr) buffer. Text the handler writes is converted through the system
		/// code page and copied back because of [Out], so characters outside that code page do not
		/// survive the round trip.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tPostStrCallBack(string name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPStr)] StringBuilder value);
		/// <summary>
		/// Same shape as gc_tPostCallBack: one untyped pointer in, an int out.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tSelCallBack(IntPtr ptr);
		/// <summary>
		/// Without UnmanagedFunctionPointer, this delegate uses the platform's default convention,
		/// which is StdCall in a 32-bit Windows process rather than Cdecl. Its bool result marshals
		/// as a 4-byte value, 1 for true and 0 for false.
		/// </summary>
		public delegate bool gc_tShowProcInFlyout();				
		/// <summary>
		/// t is passed by reference, so the handler works on the caller's struct and its changes
		/// are visible after return; p1 is an untyped address.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tTileEventCallBack(ref gc_rTileEventCBData t, IntPtr p1);
		/// <summary>
		/// Same shape as gc_tTileEventCallBack, but the first argument is the gc_rTileEventExCBData
		/// struct.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int gc_tTileEventExCallBack(ref gc_rTileEventExCBData t, IntPtr p1);
		/// <summary>
		/// No UnmanagedFunctionPointer, so the platform-default convention applies, as with
		/// gc_tShowProcInFlyout. id is passed by value; pCBData is an untyped address.
		/// </summary>
		public delegate int gc_tToolCallBack(int id, IntPtr pCBData);
	
		#endregion

		#region Callback definitions
		/// <summary>
		/// Also uses the platform-default convention. It takes one untyped pointer and returns
		/// nothing, so the handler has no way to report a result through this call.
		/// </summary>
		public delegate void gc_tfCSCallback(IntPtr pData);
		#endregion
	}
}
