/*
 * Wraps a native broaching tool object and forwards its profile, size-string, tip-offset and
 * diameter queries to APIPINVOKE entry points on swigCPtr. The single public constructor creates
 * and owns a native object, and the internal constructor adopts an existing pointer and passes its
 * upcast form to GC_BroachingTool. Dispose deletes the native object only when this wrapper owns
 * it, clears the handle, and then defers to the base Dispose.
 */
namespace JalnoVia.PelveTo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hexagonal Linear Broaching tool. Derived from GC_BroachingTool, not GC_Mill3DForm.
    /// </summary>
    public class GC_Hexagon_LinearBroach : global::JalnoVia.PelveTo.GC_BroachingTool
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// With cMemoryOwn false, the native object is left to whoever created it, and Dispose only
        /// clears the handle.
        /// </summary>
        internal GC_Hexagon_LinearBroach(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Hexagon_LinearBroach_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(GC_Hexagon_LinearBroach obj)
        {
            // A null wrapper maps to a zero handle for native calls.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                // The zero-handle check lets a repeated Dispose skip the delete.
                if (this.swigCPtr.Handle != IntPtr.Zero) 
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        APIPINVOKE.delete_GC_Hexagon_LinearBroach(this.swigCPtr);
                    }

                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                base.Dispose(disposing);
            }
        }

        public override void GetTileString(string val)
        {
            APIPINVOKE.GC_Hexagon_LinearBroach_GetTileString(swigCPtr, val);
        }

        public override void GetShortSizeString(string val)
        {
            APIPINVOKE.GC_Hexagon_LinearBroach_GetShortSizeString(swigCPtr, val);
        }

        public override void GetLongSizeString(string val)
        {
            APIPINVOKE.GC_Hexagon_LinearBroach_GetLongSizeString(swigCPtr, val);
        }

        public override void CreateProfile(IntPtr path)
        {
            APIPINVOKE.GC_Hexagon_LinearBroach_CreateProfile(this.swigCPtr, path);
        }

        public override bool CreateEndProfile(SWIGTYPE_p_p_void path)
        {
            // The path wrapper is passed as its raw pointer, and the native call's success flag is
            // returned unchanged.
            return APIPINVOKE.GC_Hexagon_LinearBroach_CreateEndProfile(this.swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
        }

        public override bool CreateShankProfile(SWIGTYPE_p_p_void path)
        {
            return APIPINVOKE.GC_Hexagon_LinearBroach_CreateShankProfile(this.swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
        }

        public override void PreserveData(GC_LantalinTool ptr)
        {
            APIPINVOKE.GC_Hexagon_LinearBroach_PreserveData(this.swigCPtr, GC_LantalinTool.getCPtr(ptr));
        }

        public override gc_teToolTypes GetObjectType()
        {
            return (gc_teToolTypes)APIPINVOKE.GC_Hexagon_LinearBroach_GetObjectType(this.swigCPtr);
        }

        public override IntPtr GetTypePtr()
        {
            return APIPINVOKE.GC_Hexagon_LinearBroach_GetTypePtr(this.swigCPtr);
        }

        /// <summary>
        /// The answer comes from native code for this object and is not fixed in the wrapper.
        /// </summary>
        public override bool IsLinear()
        {
            return APIPINVOKE.GC_Hexagon_LinearBroach_IsLinear(this.swigCPtr);
        }

        /// <summary>
        /// bAsPartUnits selects a separate native entry point from the parameterless overload,
        /// which leaves the unit choice to native code.
        /// </summary>
        public override double GetTipOffset(bool bAsPartUnits)
        {
            return APIPINVOKE.GC_Hexagon_LinearBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
        }

        public override double GetTipOffset()
        {
            return APIPINVOKE.GC_Hexagon_LinearBroach_GetTipOffset__SWIG_1(swigCPtr);
        }

        public override double GetMaxDia(bool bAsPartUnits)
        {
            return APIPINVOKE.GC_Hexagon_LinearBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
        }

        public override double GetMaxDia()
        {
            return APIPINVOKE.GC_Hexagon_LinearBroach_GetMaxDia__SWIG_1(swigCPtr);
        }

        /// <summary>
        /// Passes true, so Dispose will delete the native object this creates.
        /// </summary>
        public GC_Hexagon_LinearBroach() : this(APIPINVOKE.new_GC_Hexagon_LinearBroach(), true)
        {
        }

        /// <summary>
        /// Fetched from native code once, at class initialization, and shared by all instances.
        /// </summary>
        public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Hexagon_LinearBroach_type_get();
    }
}
