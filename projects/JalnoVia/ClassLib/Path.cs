using System;
using System.Linq;
using JalnoVia.ClassLib.Features;
using JalnoVia.API;


namespace JalnoVia.ClassLib
{
    /// <summary>
    /// Wraps a native path handle; only an owned, non-zero handle is deleted on Dispose, so
    /// borrowed handles stay alive for their real owner.
    /// </summary>
    public class Path : IDisposable
    {
        protected IntPtr pathPtr = IntPtr.Zero;
        protected bool isOwned = true;

        /// <summary>
        /// Construct an empty path.
        /// </summary>
        public Path()
        {
            // create the path
            GCAPI.gc_PathCreate(ref this.pathPtr);
        }

        /// <summary>
        /// Construct a path from an operation path.
        /// </summary>
        /// <param name="iOp">operation number</param>
        /// <param name="ePathType">operation path type</param>
        public Path(int iOp, GCAPI.gc_ePathTypes ePathType = GCAPI.gc_ePathTypes.gc_eOpMainPath)
        {
            // A non-zero return means the operation path could not be fetched, so an empty path is
            // created and the wrapper never holds a null handle from this constructor.
            if (GCAPI.gc_GetOpPathEx(iOp, ePathType, ref this.pathPtr) != 0)
            {
                // create a new empty path if we could not fetch the specified one
                GCAPI.gc_PathCreate(ref this.pathPtr);
            }
        }

        /// <summary>
        /// Use the given raw path.
        /// </summary>
        /// <param name="path">raw path pointer</param>
        /// <param name="owned">true to own it</param>
        public Path(IntPtr path, bool owned)
        {
            // The caller decides ownership; with owned false, Dispose leaves the handle alone.
            pathPtr = path;
            isOwned = owned;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="src">path to copy from</param>
        private Path(Path src)
        {
            // The handle is taken from the source only so it can be copied; it is replaced by the
            // copy below, so the source keeps its own handle and ownership.
            this.pathPtr = src.pathPtr;
            this.isOwned = true;

            // Stays zero when the source holds no handle, so copying an empty wrapper yields an
            // empty wrapper instead of calling the native copy.
            IntPtr pCopiedPath = IntPtr.Zero;
            if (this.pathPtr != IntPtr.Zero)
            {
                GCAPI.gc_PathCopy(this.pathPtr, ref pCopiedPath);
            }
            this.pathPtr = pCopiedPath;
        }
        /// <summary>
        /// Delete the raw path if it is owned.
        /// </summary>
        public void Dispose()
        {
            if ((pathPtr != IntPtr.Zero) && isOwned)
            {
                GCAPI.gc_PathDelete(pathPtr);
            }
            // Zeroing after the delete makes a repeated Dispose harmless.
            pathPtr = IntPtr.Zero;
        }

        /// <summary>
        /// Get the raw path pointer.
        /// </summary>
        /// <returns>raw path pointer</returns>
        public IntPtr ptr
        {
            get { return pathPtr; }
        }
        /// <summary>
        /// Swap this path with the other one (including ownership)
        /// </summary>
        /// <param name="that">other path</param>
        public void swap(Path that)
        {
            // Ownership moves with the handle, so each wrapper still deletes only what it owns
            // after the swap.
            IntPtr tmpPtr = pathPtr;
            bool tmpOwned = isOwned;
            pathPtr = that.pathPtr;
            isOwned = that.isOwned;
            that.pathPtr = tmpPtr;
            that.isOwned = tmpOwned;
        }
        /// <summary>
        /// Release raw path pointer (e.g. to hand it to an external API)
        /// </summary>
        /// <returns>raw path pointer</returns>
        public IntPtr release()
        {
            // After release the wrapper is empty and unowned, so Dispose does nothing and the
            // caller must free the returned handle.
            IntPtr r = pathPtr;
            pathPtr = IntPtr.Zero;
            isOwned = false;
            return r;
        }

        /// <summary>
        /// Get path size.
        /// </summary>
        /// <returns>size</returns>
        public int size()
        {
            // A zero handle reports size 0, so a released path reads as empty.
            int size = 0;
            if (pathPtr != IntPtr.Zero)
            {
                GCAPI.gc_GetPathNumFeat(pathPtr, ref size);
            }
            return size;
        }
        /// <summary>
        /// Answer if this is an empty path.
        /// </summary>
        /// <returns>true if empty</returns>
        public bool empty()
        {
            return this.size() == 0;
        }
        /// <summary>
        /// clear the path of all features.
        /// </summary>
        public void clear()
        {
            if (pathPtr != IntPtr.Zero)
            {
                GCAPI.gc_PathClear(pathPtr);
            }
        }

        /// <summary>
        /// Read a feature from the path by zero-based index.
        /// </summary>
        /// <param name="ix">zero-based index</param>
        /// <returns>feature</returns>
        public Feat read(int ix)
        {
            // Unlike size and clear, this does not check for a zero handle; the index is passed
            // through unchecked.
            IntPtr f = IntPtr.Zero;

            GCAPI.gc_GetPathFeat(pathPtr, ix, ref f);

            return new Feat(f);
        }
        /// <summary>
        /// Write a feature to the path.
        /// </summary>
        /// <param name="feat">feat to write</param>
        public void write(Feat feat)
        {
            GCAPI.gc_PathAddFeat(pathPtr, feat.ptr);
        }
        /// <summary>
        /// Write a Lantalin feature data object to the path.
        /// </summary>
        /// <param name="featData">feature data object to convert and write</param>
        public void write(IFeatData featData)
        {
            // The data object fills a new native feature, which is then appended to the path.
            Feat f = new Feat();

            featData.to_feat(f);

            this.write(f);
        }
        /// <summary>
        /// Transform the path by the specified transform.
        /// </summary>
        /// <param name="m">transform</param>
        public void transform(JalnoVia.API.Matrix m)
        {
            if (pathPtr != IntPtr.Zero)
            {
                // xform from eWorkCS to eMachCS

                // the matrix is expected to be a transform in the eWorkCS (i.e. to_wkplane) coordinate system
                // and have the pivot point factored in

                GCAPI.gc_PathTransform(pathPtr, m.Elements);
            }
        }
    }
}
