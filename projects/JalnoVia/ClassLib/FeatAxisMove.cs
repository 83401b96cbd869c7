/*
 * InitAxisState keeps a list of axis move records that can be read from a Feat and written back to
 * one. InitNodeSynchPos reuses its base class's pos but writes it with the native call for the
 * initial node position.
 */
using JalnoVia.ClassLib.Features;
using System.Collections.Generic;


namespace JalnoVia.ClassLib
{ 
    public class InitAxisState : IFeatData
    {
        public List<GCAPI.gc_AxisMoveRec2> axes = new List<GCAPI.gc_AxisMoveRec2>();

        public InitAxisState ()
        {
        }

        public InitAxisState ( InitAxisState other )
        {
            // Copies the records into this object's own list, so adding or removing entries does
            // not affect other.
            axes.AddRange(other.axes.ToArray());
        }

        public IFeatData clone()
        {
            return new InitAxisState(this);
        }

        public int axis_count()
        {
            return axes.Count;
        }

        public void add_axis(GCAPI.gc_AxisMoveRec2 src)
        {
            axes.Add(src);
        }

        public void remove_axis(int ix)
        {
            axes.RemoveAt(ix);
        }

        public void clear_axes()
        {
            axes.Clear();
        }

        /// <summary>
        /// The list is cleared first, so a zero count or a failing data call leaves it empty. The
        /// first call only reports the count used to size the array.
        /// </summary>
        public void from_feat(Feat feat)
        {
            int axisCount = 0;
            double version = 0.0;

            // Clear last set
            axes.Clear();

            // Get axis count
            GCAPI.gc_GetFeatAxisMove(feat.ptr, ref version, ref axisCount);
            GCAPI.gc_AxisMoveRec2[] new_info = new GCAPI.gc_AxisMoveRec2[axisCount];

            // Set the new axis info
            if ((axisCount > 0) && (GCAPI.gc_GetFeatAxisMoveData2(feat.ptr, new_info) == 0))
            {
                // Replaces the list with a new one built from the array.
                this.axes = new  List<GCAPI.gc_AxisMoveRec2>(new_info);
            }
        }

        public void to_feat(Feat feat)
        {
            int axisCount = axes.Count;
            GCAPI.gc_AxisMoveRec2[] axesArray = this.axes.ToArray();
            // The count is passed alongside the array. An empty list sends 0 and an empty array.
            GCAPI.gc_SetFeatInitAxisState(feat.ptr, axisCount, axesArray);
        }
    }

    public class InitNodeSynchPos : SetNodeSynchPos
    {
        public InitNodeSynchPos()
        {
            
        }
        public InitNodeSynchPos(InitNodeSynchPos other)
        {
            // Copies pos from other.
            this.pos = other.pos;
        }

        public override IFeatData clone()
        {
            return new InitNodeSynchPos(this);
        }

        public override void to_feat(Feat feat)
        {
            // pos is passed by ref to the native call.
            GCAPI.gc_SetFeatInitNodePos(feat.ptr, ref pos);
        }
    }
}
