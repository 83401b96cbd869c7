using System;
using System.Runtime.InteropServices;

namespace JalnoVia {
    public static partial class GCAPI {
        // state of a program iterator flow, as gc_GetProgItrFeatState reports it
        public enum teProgItrState {
            eProgBeforeStart = 0,   // no feature returned yet
            eProgInOp,              // inside an operation
            eProgInterOp,           // between operations (tool change, part move...)
            eProgDone               // every operation has been iterated
        };

        // rotary axis error at a parameter of a flow, as gc_GetProgItrRotError reports it
        public enum teProgItrRotErr {
            eProgRotNoErr = 0,      // rotary axes could reach the orientation
            eProgRotLimitErr,       // a rotary axis would leave its limits
            eProgRotSingularErr,    // orientation is at a singularity of the rotary axes
            eProgRotUnreachableErr  // no setting of the rotary axes gives the orientation
        };

        #region Program iterator callbacks
        /// <summary>
        /// Called with each expanded drill path (canned or regular) when bExpandDrillOps is set;
        /// path is the native path of the drill operation iOp. A nonzero return stops the iterator.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int tfExpandPathCBfunc(int iOp, IntPtr path);

        /// <summary>
        /// Called before the iterator goes on to operation iOp; a nonzero return skips it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int tfNextProgItrOp(int iOp);

        /// <summary>
        /// Asks whether feature ft of operation iOp may be replaced by its linear approximation.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int tfWillUseLinearApproxCBfunc(int iOp, IntPtr ft);

        /// <summary>
        /// As tfWillUseLinearApproxCBfunc, for the flow the feature is on.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int tfWillUseLinearApproxCBfunc2(int iOp, int flow, IntPtr ft);

        /// <summary>
        /// Called after the iterator has cleared its state.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void tfPostClearCBfunc();
        #endregion
    }
}
