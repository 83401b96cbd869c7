/*
 * Tool type codes grouped by numeric block, each block identified by its member suffix and most
 * ending with a custom value.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teToolTypes {
    /// <summary>
    /// The MT block uses 0x00–0x1E (0–30) without gaps.
    /// </summary>
    gc_eREMT = 0x00,
    gc_eFEMT = 0x01,
    gc_eBEMT = 0x02,
    gc_eShellMT = 0x03,
    gc_eFaceMT = 0x04,
    gc_eKeyCutMT = 0x05,
    gc_eDrillMT = 0x06,
    gc_eCenterDrillMT = 0x07,
    gc_eSpotDrillMT = 0x08,
    gc_eBoreMT = 0x09,
    gc_eTapMT = 0x0A,
    gc_eCounterSinkMT = 0x0B,
    gc_eReamerMT = 0x0C,
    gc_eSpotFaceMT = 0x0D,
    gc_eFlyCutMT = 0x0E,
    gc_eThrdMillHalfProfMT = 0x0F,
    gc_eBackBoreMT = 0x10,
    gc_eRigidTapMT = 0x11,
    gc_eRoundOverMT = 0x12,
    gc_e2DFormMT = 0x13,
    gc_e3DFormMT = 0x14,
    gc_eThrdMillFullProfMT = 0x15,
    gc_eLolliMT = 0x16,
    gc_eConvexTipMT = 0x17,
    gc_eBarrelMT = 0x18,
    gc_eDoveTailMT = 0x19,
    gc_eInsertedMT = 0x1A,
    gc_eGenericLaserMT = 0x1B,
    gc_eGenericProbeMT = 0x1C,
    gc_eTangentMT = 0x1D,
    gc_eTaperedBarrelMT = 0x1E,
    /// <summary>
    /// Custom MT is 100, well past the last MT value.
    /// </summary>
    gc_eCustomMT = 0x64,
    /// <summary>
    /// The LT block starts at 200 and runs without gaps to 0xDC (220).
    /// </summary>
    gc_e80DiaCLT = 0xC8,
    gc_e55DiaDLT = 0xC9,
    gc_e35DiaVLT = 0xCA,
    gc_eRoundRLT = 0xCB,
    gc_eSquareSLT = 0xCC,
    gc_eTriangleTLT = 0xCD,
    gc_eTrigonWLT = 0xCE,
    gc_ePentagonPLT = 0xCF,
    gc_eParallel55KLT = 0xD0,
    gc_eRectangleLLT = 0xD1,
    gc_eGrooveLT = 0xD2,
    gc_eCutOffLT = 0xD3,
    gc_eThreadNLT = 0xD4,
    gc_eThreadLLT = 0xD5,
    gc_eProfileVNLT = 0xD6,
    gc_e2DFormLT = 0xD7,
    gc_e3DFormLT = 0xD8,
    gc_eUtilLT = 0xD9,
    gc_e75DiaELT = 0xDA,
    gc_ePrimeALT = 0xDB,
    gc_ePrimeBLT = 0xDC,
    /// <summary>
    /// Custom LT is 500.
    /// </summary>
    gc_eCustomLT = 0x01F4,
    /// <summary>
    /// The PT block uses 550–554, with custom at 0x257 (599).
    /// </summary>
    gc_eBallPT = 0x0226,
    gc_eDiscPT = 0x0227,
    gc_eCylinderPT = 0x0228,
    gc_e2DFormPT = 0x0229,
    gc_e3DFormPT = 0x022A,
    gc_eCustomPT = 0x0257,
    /// <summary>
    /// The AT block uses 600–610, with custom at 0x28A (650).
    /// </summary>
    gc_eAmbitLaserAT = 0x0258,
    gc_eGenericLaserAT = 0x0259,
    gc_eLasertecLaserAT = 0x025A,
    gc_eOptomecLaserAT = 0x025B,
    gc_eOkumaLaserAT = 0x025C,
    gc_eFroniusWireAT = 0x025D,
    gc_eBeamLaserAT = 0x025E,
    gc_eLincolnWireAT = 0x025F,
    gc_eMazakLaserAT = 0x0260,
    gc_eMeltioWireAT = 0x0261,
    gc_eMeltioWireInchAT = 0x0262,
    gc_eCustomAT = 0x028A,
    /// <summary>
    /// The linear BT block: 700–704, the form types at 730–731, and custom at 740.
    /// </summary>
    gc_eHexagonLinearBT = 0x02BC,
    gc_eKeywayLinearBT = 0x02BD,
    gc_eChamferLinearBT = 0x02BE,
    gc_eCornerLinearBT = 0x02BF,
    gc_eHexalobularLinearBT = 0x02C0,
    gc_e2DFormLinearBT = 0x02DA,
    gc_e3DFormLinearBT = 0x02DB,
    gc_eCustomLinearBT = 0x02E4,
    /// <summary>
    /// The rotary BT block: 750–753, then 770, the form types at 780–781, and custom at 790.
    /// </summary>
    gc_eHexagonRotaryBT = 0x02EE,
    gc_eDoubleHexagonRotaryBT = 0x02EF,
    gc_eRectangleRotaryBT = 0x02F0,
    gc_eHexalobularRotaryBT = 0x02F1,
    gc_eExtHexRotaryBT = 0x0302,
    gc_e2DFormRotaryBT = 0x030C,
    gc_e3DFormRotaryBT = 0x030D,
    gc_eCustomRotaryBT = 0x0316,
    /// <summary>
    /// The MF block uses 800, with custom at 0x334 (820).
    /// </summary>
    gc_eIndexableDrillMF = 0x0320,
    gc_eCustomMF = 0x0334,
    /// <summary>
    /// 0x270F is 9999, above every other block.
    /// </summary>
    gc_eUnsupportedTool = 0x270F
  }
}
