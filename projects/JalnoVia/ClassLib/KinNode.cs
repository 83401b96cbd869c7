using System;

namespace JalnoVia.ClassLib
{
    // Wrapper on API functions g_rKinNode* and gc_k* for a better C# interface
    public class KinNode : IDisposable
    {
        public delegate void KinNodeVisitorProc(KinNode node);

        /// <summary>
        /// Native node handle. Instances built from parent() or child() wrap handles this object
        /// did not create; they are not owned, so Dispose leaves them to the tree.
        /// </summary>
        protected IntPtr ptr = IntPtr.Zero;
        protected bool isOwned = true;
        
        // constructor
        public KinNode()
        {
            GCAPI.gc_CreateEmptyNode(ref ptr);
        }

        public KinNode(IntPtr node)
        {
            ptr = node;
        }

        public KinNode(IntPtr node, bool owned)
        {
            ptr = node;
            isOwned = owned;
        }

        /// <summary>
        /// The copy is written back into ptr, so the new node holds the copy's handle in place of
        /// the source's.
        /// </summary>
        public KinNode(KinNode that)
        {
            ptr = that.ptr;
            if (ptr != IntPtr.Zero)
                GCAPI.gc_CopyNode(ptr, ref ptr);
        }

        // destructor
        public void Dispose()
        {
            // Only an owned node is deleted; the handle is zeroed afterwards, so a repeated
            // Dispose is harmless.
            if (ptr != System.IntPtr.Zero && isOwned)
            {
                GCAPI.gc_DeleteNode(ptr);
            }
            ptr = IntPtr.Zero;
        }

        /// <summary>
        /// Exchanges handles and their ownership only, with no native call, which moves disposal
        /// responsibility along with them.
        /// </summary>
        public void swap(KinNode that)
        {
            IntPtr tmp = ptr;
            bool tmpOwned = isOwned;
            ptr = that.ptr;
            isOwned = that.isOwned;
            that.ptr = tmp;
            that.isOwned = tmpOwned;
        }

        //******************************************************************
        //  Interrogation Functions 
        //******************************************************************

        public System.IntPtr Ptr()
        {
            return ptr;
        }

        public bool empty()
        {
            // A zero handle counts as empty.
            bool retVal = true;
            if (ptr != System.IntPtr.Zero)
            {
                GCAPI.gc_IsNodeEmpty(ptr, ref retVal);
            }
            return retVal;
        }

        public  GCAPI.gc_kNodeID id()
        {
            GCAPI.gc_kNodeID retVal = GCAPI.gc_kNodeID.Make();
            GCAPI.gc_GetNodeID(ptr, ref retVal);
            return retVal;
        }

        // Get name in a 32 ascii chars in a null terminated byte array
        public string get_name()
        {
            // Node names fit a 32-byte zeroed buffer, so text without its own terminator still
            // ends within the array.
            byte[] value = new byte[32];
            for (int i = 0; i < value.Length; i++)
            {
                value[i] = 0;
            }
            GCAPI.gc_GetNodeName(ptr, value);
            return GCAPI.ToASCIIString(value);
        }

        public string get_user_name()
        {
            byte[] value = new byte[32];
            for (int i = 0; i < value.Length; i++)
            {
                value[i] = 0;
            }

            GCAPI.gc_GetNodeUserName(ptr, value);
            return GCAPI.ToASCIIString(value);
        }

        public KinNode parent()
        {
            IntPtr retVal = IntPtr.Zero;
            GCAPI.gc_GetNodeParent(ptr, ref retVal);
            return new KinNode(retVal, false);
        }

        public int num_children()
        {
            int retVal = 0;
            GCAPI.gc_GetNodeChildCount(ptr, ref retVal);
            return retVal;
        }

        public KinNode child(int ix)
        {
            IntPtr retVal = IntPtr.Zero;
            GCAPI.gc_GetNodeChild(ptr, ix, ref retVal);
            return new KinNode(retVal, false);
        }

        public GCAPI.gc_AxisNodeType axis_type()
        {
            GCAPI.gc_AxisNodeType retVal = GCAPI.gc_AxisNodeType.gc_UnspecifiedAxisType;
            int nomAxis = 0;
            GCAPI.gc_GetAxisNodeInfo(ptr, ref retVal, ref nomAxis);
            return retVal;
        }

        public int nom_axis()
        {
            int retVal = 0;
            GCAPI.gc_AxisNodeType type = GCAPI.gc_AxisNodeType.gc_UnspecifiedAxisType;
            GCAPI.gc_GetAxisNodeInfo(ptr, ref type, ref retVal);
            return retVal;
        }

        public bool is_tc_axis()
        {
            return GCAPI.gc_IsTCAxis(ptr) != 0;
        }

        public double axis_val()
        {
            double retVal = 0.0;
            GCAPI.gc_GetAxisNodeVal(ptr, ref retVal);
            return retVal;
        }

        /// <summary>
        ///  Depth-first prefix traverse of "this" and its children applying proc to each node encountered.
        /// </summary>
        /// <param name="proc"></param>
        public void DoForAllChildren(KinNodeVisitorProc proc)
        {
            // A null visitor returns without visiting anything.
            if (proc == null)
            {
                return;
            }
            // Prefix order: the node is visited before its children, and children in index order.
            proc(this);
            int childCount = num_children();
            for (int ix = 0; ix < childCount; ++ix)
            {
                // Each child wrapper is created and not disposed here.
                KinNode child_node = child(ix);
                child_node.DoForAllChildren(proc);
            }
        }
    }
}
