/*
 * Owns a native feature handle, which is created empty, copied from another Feat, or adopted from
 * a raw pointer. Dispose deletes the handle and zeroes it. The private query methods read the
 * type, name, coordinate system and attributes through that handle.
 */
using System;
using System.Text;

namespace JalnoVia.ClassLib
{
    public class Feat : IDisposable
    {
        IntPtr ft_ = IntPtr.Zero;

        // constructor
        public Feat()
        {
            GCAPI.gc_CreateEmptyFeat(ref ft_);
        }

        /// <summary>
        /// gc_CopyFeat writes the handle of the copy into ft_; an empty source gives an empty Feat.
        /// </summary>
        public Feat(Feat src)
        {
            ft_ = IntPtr.Zero;
            if (src.ft_ != IntPtr.Zero)
            {
                GCAPI.gc_CopyFeat(src.ft_, ref ft_);
            }
        }

        /// <summary>
        /// Adopts the handle: Dispose will delete it like any other non-zero handle.
        /// </summary>
        public Feat(System.IntPtr feat)
        {
            ft_ = feat;
        }

        /// <summary>
        /// destructor
        /// </summary>
        public void Dispose()
        {
            if (ft_ != IntPtr.Zero)
            {
                GCAPI.gc_DeleteFeat(ft_);
            }
            // Zeroing after deletion makes a second Dispose do nothing.
            ft_ = IntPtr.Zero;
        }

        public IntPtr ptr
        {
            get { return ft_; }
        }

        //  Interrogation Functions ******************************************* 
        void clear()
        {
            if (ft_ != IntPtr.Zero)
            {
                GCAPI.gc_ClearFeat(ft_);
            }
        }

        GCAPI.teGeoType type()
        {
            // Returned unchanged when the handle is empty.
            GCAPI.teGeoType retVal = GCAPI.teGeoType.eGeoAll;
            if (ft_ != IntPtr.Zero)
            {
                GCAPI.gc_GetFeatType(ft_, ref retVal);
            }
            return retVal;
        }

        string name()
        {
            // The name is read into a 512-character buffer.
            StringBuilder buffer = new StringBuilder(512);
            GCAPI.gc_GetFeatName(ft_, buffer);
            return buffer.ToString();
        }

        int feat_cs()
        {
            int retVal = -1;
            GCAPI.gc_GetFeatCS(ft_, ref retVal);
            return retVal;
        }

        int attrib(int type)
        {
            int retVal = -1;
            GCAPI.gc_GetFeatAtt(ft_, type, ref retVal);
            return retVal;
        }
    }
}
