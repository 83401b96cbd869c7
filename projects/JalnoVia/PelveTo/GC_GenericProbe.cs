/*
 * Gives managed code a handle-based wrapper around one native tool object, and every method
 * delegates to an APIPINVOKE call on swigCPtr. Dispose first releases the native object if this
 * wrapper owns it, then always calls the base Dispose so the base class can release its own
 * handle.
 */
namespace JalnoVia.PelveTo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Generic Probe tool.
    /// </summary>
    public class GC_GenericProbe : global::JalnoVia.PelveTo.GC_Mill2DForm
    {
        /// <summary>
        /// HandleRef ties the wrapper's lifetime to each native call, so the wrapper cannot be
        /// collected while a call is still running.
        /// </summary>
        private HandleRef swigCPtr;

        internal GC_GenericProbe(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_GenericProbe_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(GC_GenericProbe obj)
        {
            // A null wrapper becomes a zero handle rather than throwing.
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
                        this.swigCMemOwn = false;
                        APIPINVOKE.delete_GC_GenericProbe(this.swigCPtr);
                    }

                    // With the handle zeroed, later Dispose calls skip the delete and only run the
                    // base Dispose.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                base.Dispose(disposing);
            }
        }

        public GC_GenericProbe(double nominal_radius) : this(APIPINVOKE.new_GC_GenericProbe__SWIG_0(nominal_radius), true)
        {
        }

        public GC_GenericProbe() : this(APIPINVOKE.new_GC_GenericProbe__SWIG_1(), true)
        {
        }

        public override void CreateProfile(IntPtr path)
        {
            APIPINVOKE.GC_GenericProbe_CreateProfile(this.swigCPtr, path);
        }

        public override void PreserveData(GC_LantalinTool ptr)
        {
            APIPINVOKE.GC_GenericProbe_PreserveData(this.swigCPtr, GC_LantalinTool.getCPtr(ptr));
        }

        public override bool SupportOptions()
        {
            return APIPINVOKE.GC_GenericProbe_SupportOptions(this.swigCPtr);
        }

        public override gc_teToolTypes GetObjectType()
        {
            // The cast keeps any integer the native call returns, even one that matches no named
            // gc_teToolTypes member.
            return (gc_teToolTypes)APIPINVOKE.GC_GenericProbe_GetObjectType(this.swigCPtr);
        }

        public override IntPtr GetTypePtr()
        {
            return APIPINVOKE.GC_GenericProbe_GetTypePtr(this.swigCPtr);
        }
        public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_GenericProbe_type_get();
    }
}
