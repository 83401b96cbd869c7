namespace JalnoVia.PelveTo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is the Grooving tool, which can be used in both mill and turn views.
    /// </summary>
    public class GC_GrooveLT : GC_CutOffLT
    {
        /// <summary>
        /// A separate handle for this level; the base holds the upcast pointer.
        /// </summary>
        private HandleRef swigCPtr;

        internal GC_GrooveLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_GrooveLT_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(GC_GrooveLT obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Deletes the native groover only when owned and clears the handle before the base Dispose
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero) 
                {
                    if (this.swigCMemOwn)
                    {
                        // Cleared first so the base Dispose does not delete the same native
                        // object.
                        this.swigCMemOwn = false;
                        APIPINVOKE.delete_GC_GrooveLT(this.swigCPtr);
                    }

                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                base.Dispose(disposing);
            }
        }

        public GC_GrooveLT() : this(APIPINVOKE.new_GC_GrooveLT__SWIG_0(), true)
        {
        }

        /// <summary>
        /// Groove Tool creator
        /// </summary>
        /// <param name="insert_angle"> Angle of the tool in degrees when it is clocked. </param>
        /// <param name="tip_rad"> Tip radius, in equivalent body units. </param>
        /// <param name="size"> Size (one side), in equivalent body units. </param>
        /// <param name="thickness"> Size (tip), in equivalent body units. </param>
        /// <param name="tip_width"> Tip length, in equivalent body units. </param>
        /// <param name="tip_len"> Tip length, in equivalent body units. </param>
        /// <param name="tip_offset"> Length of tip for tool.  Only visible for tool path for mill views. </param>
        /// <param name="face_ang"> Angle of face in degrees </param>
        /// <param name="side_ang"> Angle of side(s) in degrees. </param>
        /// <param name="length"> Length of the tool (needed to calculate reach with other tools in turning. </param>
        /// <param name="use_deflect_comp"> If true, actual tool diameter used for cutting every move regardless of geomerty interface, otherwise, the tool adjusts diameter for curves </param>
        /// <param name="deflect_comp"> Diameter of the deflect compensation, which only comes into play for curve interference offset tool changes (when use_deflect_comp == false). Also used here if you are indicating a thin part machining overhang in mill views.</param>
        /// <param name="full_rad"> Indicates if its a full radius groover with START diameters. </param>
        /// <param name="back_relief_angle"> For non-cartridge holders, the small relief angle in degrees on the back toolpierce of the tool tip. </param>
        public GC_GrooveLT(double insert_angle, double tip_rad, double size, double thickness, double tip_width, double tip_len, double tip_offset, double face_ang, double side_ang, double length, bool use_deflect_comp, int deflect_comp, bool full_rad, double back_relief_angle) : this(APIPINVOKE.new_GC_GrooveLT__SWIG_1(insert_angle, tip_rad, size, thickness, tip_width, tip_len, tip_offset, face_ang, side_ang, length, use_deflect_comp, deflect_comp, full_rad, back_relief_angle), true)
        {
        }

        public override void CreateProfile(IntPtr path)
        {
            APIPINVOKE.GC_GrooveLT_CreateProfile(this.swigCPtr, path);
        }

        public virtual double GetTipLen(bool bAsPartUnits)
        {
            return APIPINVOKE.GC_GrooveLT_GetTipLen__SWIG_0(swigCPtr, bAsPartUnits);
        }

        public virtual double GetTipLen()
        {
            return APIPINVOKE.GC_GrooveLT_GetTipLen__SWIG_1(swigCPtr);
        }

        public virtual void SetTipLen(double len)
        {
            APIPINVOKE.GC_GrooveLT_SetTipLen(swigCPtr, len);
        }

        /// <summary>
        /// Overrides the base so reads and writes go to the grooving tool's own native
        /// implementation.
        /// </summary>
        public override double GetTipOffset(bool bAsPartUnits)
        {
            return APIPINVOKE.GC_GrooveLT_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
        }

        public override double GetTipOffset()
        {
            return APIPINVOKE.GC_GrooveLT_GetTipOffset__SWIG_1(swigCPtr);
        }

        public override void SetTipOffset(double offset)
        {
            APIPINVOKE.GC_GrooveLT_SetTipOffset(swigCPtr, offset);
        }

        public virtual bool GetUseDeflectionComp()
        {
            return APIPINVOKE.GC_GrooveLT_GetUseDeflectionComp(swigCPtr);
        }

        public virtual void SetUseDeflectionComp(bool use_deflect_comp)
        {
            APIPINVOKE.GC_GrooveLT_SetUseDeflectionComp(swigCPtr, use_deflect_comp);
        }

        /// <summary>
        /// Returns and sets the deflection compensation for the tool.
        /// </summary>
        /// <returns></returns>
        public virtual int GetDeflectionComp()
        {
            return APIPINVOKE.GC_GrooveLT_GetDeflectionComp(swigCPtr);
        }

        public virtual void SetDeflectionComp(int comp)
        {
            APIPINVOKE.GC_GrooveLT_SetDeflectionComp(swigCPtr, comp);
        }

        public override gc_teToolTypes GetObjectType()
        {
            return (gc_teToolTypes)APIPINVOKE.GC_GrooveLT_GetObjectType(swigCPtr);
        }

        public override IntPtr GetTypePtr()
        {
            return APIPINVOKE.GC_GrooveLT_GetTypePtr(swigCPtr);
        }

        public virtual void SetUseFullRad(bool use_full_rad)
        {
            APIPINVOKE.GC_GrooveLT_SetUseFullRad(swigCPtr, use_full_rad);
        }

        /// <summary>
        /// Determined if the tip piece starts at full radius (shape is a C), or starts as a notch (shape is a \)
        /// if true, its shape is a C, if false, it is a \
        /// </summary>
        /// <returns></returns>
        public virtual bool GetUseFullRad()
        {
            return APIPINVOKE.GC_GrooveLT_GetUseFullRad(swigCPtr);
        }

        /// <summary>
        /// Retrieve the string name of the tile.
        /// </summary>
        public override void GetTileString(string val)
        {
            // Because val is passed by value, any text native code produces is not returned to the
            // caller.
            APIPINVOKE.GC_GrooveLT_GetTileString(swigCPtr, val);
        }

        public override void PreserveData(GC_LantalinTool ptr)
        {
            APIPINVOKE.GC_GrooveLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
        }

        /// <summary>
        /// A class-level constant read from native code that hides the static type property on the
        /// base.
        /// </summary>
        public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_GrooveLT_type_get();
    }
}
