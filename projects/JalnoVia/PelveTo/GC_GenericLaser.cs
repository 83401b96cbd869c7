/*
 * Wraps one native tool object: each public method forwards this wrapper's handle to a matching
 * APIPINVOKE entry point and returns the native result unchanged. Public constructors create a
 * native object that the wrapper owns, while the internal one adopts an existing pointer with
 * whatever ownership the caller states.
 */
namespace JalnoVia.PelveTo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Generic Laser tool.
    /// </summary>
    public class GC_GenericLaser : global::JalnoVia.PelveTo.GC_Mill2DForm
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer as converted by the upcast call, while this class keeps
        /// cPtr unchanged for its own calls.
        /// </summary>
        internal GC_GenericLaser(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_GenericLaser_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(GC_GenericLaser obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero) 
                {
                    // Ownership is cleared before the delete so that a repeated Dispose cannot
                    // free the same native object twice.
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        APIPINVOKE.delete_GC_GenericLaser(this.swigCPtr);
                    }

                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }

                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Passes true, so this wrapper owns the new native object and Dispose deletes it.
        /// </summary>
        public GC_GenericLaser(double nominal_radius) : this(APIPINVOKE.new_GC_GenericLaser__SWIG_0(nominal_radius), true)
        {
        }

        public GC_GenericLaser() : this(APIPINVOKE.new_GC_GenericLaser__SWIG_1(), true)
        {
        }

        public override void CreateProfile(IntPtr path)
        {
            APIPINVOKE.GC_GenericLaser_CreateProfile(this.swigCPtr, path);
        }

        public override void PreserveData(GC_LantalinTool ptr)
        {
            APIPINVOKE.GC_GenericLaser_PreserveData(this.swigCPtr, GC_LantalinTool.getCPtr(ptr));
        }

        public override bool SupportOptions()
        {
            return APIPINVOKE.GC_GenericLaser_SupportOptions(this.swigCPtr);
        }

        public override gc_teToolTypes GetObjectType()
        {
            return (gc_teToolTypes)APIPINVOKE.GC_GenericLaser_GetObjectType(this.swigCPtr);
        }

        public override IntPtr GetTypePtr()
        {
            return APIPINVOKE.GC_GenericLaser_GetTypePtr(this.swigCPtr);
        }
        /// <summary>
        /// Read from native code once, when the class is initialized.
        /// </summary>
        public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_GenericLaser_type_get();
    }
}
