/*
 * Size codes numbered without gaps from 0x00 to 0x4D, plus one out-of-sequence undefined value.
 */
namespace JalnoVia.PelveTo {
  public enum gc_teLTlSize {
    /// <summary>
    /// The seven se members take values 0 to 6.
    /// </summary>
    gc_se1 = 0x00,
    gc_se2 = 0x01,
    gc_se3 = 0x02,
    gc_se4 = 0x03,
    gc_se5 = 0x04,
    gc_se6 = 0x05,
    gc_se7 = 0x06,
    /// <summary>
    /// The 21 le members take 0x07 to 0x1B.
    /// </summary>
    gc_le2 = 0x07,
    gc_le2_5 = 0x08,
    gc_le3 = 0x09,
    gc_le3_5 = 0x0A,
    gc_le4 = 0x0B,
    gc_le4_5 = 0x0C,
    gc_le5 = 0x0D,
    gc_le5_5 = 0x0E,
    gc_le6 = 0x0F,
    gc_le6_5 = 0x10,
    gc_le7 = 0x11,
    gc_le7_5 = 0x12,
    gc_le8 = 0x13,
    gc_le9 = 0x14,
    gc_le10 = 0x15,
    gc_le11 = 0x16,
    gc_le12 = 0x17,
    gc_le13 = 0x18,
    gc_le14 = 0x19,
    gc_le15 = 0x1A,
    gc_le16 = 0x1B,
    /// <summary>
    /// The 40 m members take 0x1C to 0x43; gc_m1 is 28 because the se and le groups use the 28
    /// values before it.
    /// </summary>
    gc_m1 = 0x1C,
    gc_m2 = 0x1D,
    gc_m3 = 0x1E,
    gc_m4 = 0x1F,
    gc_m5 = 0x20,
    gc_m6 = 0x21,
    gc_m7 = 0x22,
    gc_m8 = 0x23,
    gc_m9 = 0x24,
    gc_m10 = 0x25,
    gc_m11 = 0x26,
    gc_m12 = 0x27,
    gc_m13 = 0x28,
    gc_m14 = 0x29,
    gc_m15 = 0x2A,
    gc_m16 = 0x2B,
    gc_m17 = 0x2C,
    gc_m18 = 0x2D,
    gc_m19 = 0x2E,
    gc_m20 = 0x2F,
    gc_m21 = 0x30,
    gc_m22 = 0x31,
    gc_m23 = 0x32,
    gc_m24 = 0x33,
    gc_m25 = 0x34,
    gc_m26 = 0x35,
    gc_m27 = 0x36,
    gc_m28 = 0x37,
    gc_m29 = 0x38,
    gc_m30 = 0x39,
    gc_m31 = 0x3A,
    gc_m32 = 0x3B,
    gc_m33 = 0x3C,
    gc_m34 = 0x3D,
    gc_m35 = 0x3E,
    gc_m36 = 0x3F,
    gc_m37 = 0x40,
    gc_m38 = 0x41,
    gc_m39 = 0x42,
    gc_m40 = 0x43,
    /// <summary>
    /// The ten misc members take 0x44 to 0x4D, which is 68 to 77.
    /// </summary>
    gc_misc1 = 0x44,
    gc_misc2 = 0x45,
    gc_misc3 = 0x46,
    gc_misc4 = 0x47,
    gc_misc5 = 0x48,
    gc_misc6 = 0x49,
    gc_misc7 = 0x4A,
    gc_misc8 = 0x4B,
    gc_misc9 = 0x4C,
    gc_misc10 = 0x4D,
    /// <summary>
    /// Value 999 sits far outside the 0–77 range, so it cannot collide with the real codes.
    /// </summary>
    gc_undef_size = 999
  }
}
