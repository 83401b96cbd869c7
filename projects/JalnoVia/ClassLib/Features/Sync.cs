/*
 * Holds a sync identifier pair and a postable flag, exchanged with a Feat through the native sync
 * calls.
 */
using JalnoVia.API;

namespace JalnoVia.ClassLib.Features
{
  public class Sync : IFeatData
  {
    public GCAPI.gc_SyncID id;
    private bool postable = true;

    /// <summary>
    /// Both ids start at zero; postable starts true from its initializer.
    /// </summary>
    public Sync()
    {
      this.id.main_id = 0;
      this.id.sub_id = 0;
    }
    public Sync(GCAPI.gc_SyncID the_id, bool output)
    {
      this.id = new GCAPI.gc_SyncID() { main_id = the_id.main_id, sub_id = the_id.sub_id };
      this.postable = output;
    }
    public Sync(int mainID, int subId, bool output)
    {
      this.id.main_id = mainID;
      this.id.sub_id = subId;
      this.postable = output;
    }

    public IFeatData clone() { return new Sync(this.id, this.postable); }

    /// <summary>
    /// The native call overwrites both id and postable through ref.
    /// </summary>
    public virtual void from_feat(Feat feat) { GCAPI.gc_GetFeatSync(feat.ptr, ref id, ref postable); }

    public virtual void to_feat(Feat feat) { GCAPI.gc_SetFeatSync(feat.ptr, id, postable); }
  }
}
