/*
 * Presents one native broaching tool object to managed code and forwards its size strings, profile
 * builders, tip offset and maximum diameter to APIPINVOKE calls on swigCPtr. The parameterless
 * public constructor creates a native object that the wrapper owns, while the internal constructor
 * wraps a pointer created elsewhere. Dispose locks the wrapper so the ownership check and the
 * delete happen as one step, and then the base class disposes too.
 */
namespace JalnoVia.PelveTo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hexagonal Rotary Broaching tool. Derived from GC_BroachingTool, not GC_Mill3DForm.
    /// </summary>
    public class GC_Hexagon_RotaryBroach : global::JalnoVia.PelveTo.GC_BroachingTool
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base gets the upcast pointer, and this class stores the original cPtr for its own
        /// calls.
        /// </summary>
        internal GC_Hexagon_RotaryBroach(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Hexagon_RotaryBroach_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(GC_Hexagon_RotaryBroach obj)
        {
            // A null wrapper yields a zero handle, so a null tool can still be forwarded to native
            // code.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero) 
                {
                    if (this.swigCMemOwn)
                    {
                        // Clearing the flag first means a later Dispose will not delete this
                        // native object again.
                        this.swigCMemOwn = false;
                        APIPINVOKE.delete_GC_Hexagon_RotaryBroach(this.swigCPtr);
                    }

                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                base.Dispose(disposing);
            }
        }

        public override void GetTileString(string val)
        {
            APIPINVOKE.GC_Hexagon_RotaryBroach_GetTileString(swigCPtr, val);
        }

        public override void GetShortSizeString(string val)
        {
            APIPINVOKE.GC_Hexagon_RotaryBroach_GetShortSizeString(swigCPtr, val);
        }

        public override void GetLongSizeString(string val)
        {
            APIPINVOKE.GC_Hexagon_RotaryBroach_GetLongSizeString(swigCPtr, val);
        }

        public override void CreateProfile(IntPtr path)
        {
            APIPINVOKE.GC_Hexagon_RotaryBroach_CreateProfile(this.swigCPtr, path);
        }

        public override bool CreateEndProfile(SWIGTYPE_p_p_void path)
        {
            // Returns the native success result unchanged; path is passed as its wrapped raw
            // pointer.
            return APIPINVOKE.GC_Hexagon_RotaryBroach_CreateEndProfile(this.swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
        }

        public override bool CreateShankProfile(SWIGTYPE_p_p_void path)
        {
            return APIPINVOKE.GC_Hexagon_RotaryBroach_CreateShankProfile(this.swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
        }

        public override void PreserveData(GC_LantalinTool ptr)
        {
            APIPINVOKE.GC_Hexagon_RotaryBroach_PreserveData(this.swigCPtr, GC_LantalinTool.getCPtr(ptr));
        }

        public override gc_teToolTypes GetObjectType()
        {
            return (gc_teToolTypes)APIPINVOKE.GC_Hexagon_RotaryBroach_GetObjectType(this.swigCPtr);
        }

        public override IntPtr GetTypePtr()
        {
            return APIPINVOKE.GC_Hexagon_RotaryBroach_GetTypePtr(this.swigCPtr);
        }

        public override double GetTipOffset(bool bAsPartUnits)
        {
            return APIPINVOKE.GC_Hexagon_RotaryBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
        }

        public override double GetTipOffset()
        {
            return APIPINVOKE.GC_Hexagon_RotaryBroach_GetTipOffset__SWIG_1(swigCPtr);
        }

        public override double GetMaxDia(bool bAsPartUnits)
        {
            // The bool selects the unit-aware native overload, which is separate from the
            // parameterless GetMaxDia.
            return APIPINVOKE.GC_Hexagon_RotaryBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
        }

        public override double GetMaxDia()
        {
            return APIPINVOKE.GC_Hexagon_RotaryBroach_GetMaxDia__SWIG_1(swigCPtr);
        }

        /// <summary>
        /// Passing true makes this wrapper own the result, so Dispose is responsible for deleting
        /// it.
        /// </summary>
        public GC_Hexagon_RotaryBroach() : this(APIPINVOKE.new_GC_Hexagon_RotaryBroach(), true)
        {
        }

        /// <summary>
        /// Evaluated once from native code during class initialization.
        /// </summary>
        public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Hexagon_RotaryBroach_type_get();
    }
}
