using JalnoVia.ClassLib.Features;

namespace JalnoVia.ClassLib
{
    /// <summary>
    /// Node position to synchronise to, carried between this class and a feature.
    /// </summary>
    public class SetNodeSynchPos : IFeatData
    {
        /// <summary>
        /// Starts from GCAPI's Make() value so pos is set before any feature has been read into it.
        /// </summary>
        public GCAPI.gc_kNodePos pos = GCAPI.gc_kNodePos.Make();

        public SetNodeSynchPos()
        {
        }

        public SetNodeSynchPos(SetNodeSynchPos other)
        {
            this.pos = other.pos;
        }

        public virtual IFeatData clone()
        {
            return new SetNodeSynchPos(this);
        }

        public virtual void from_feat(Feat feat)
        {
            // The feature's position is read straight into pos through ref, replacing what it
            // held; to_feat hands the same field back to the feature.
            GCAPI.gc_GetFeatNodeSynchPos(feat.ptr, ref pos);
        }

        public virtual void to_feat(Feat feat)
        {
            GCAPI.gc_SetFeatNodeSynchPos(feat.ptr, ref pos);
        }
    }
}
