/*
 * Feature payloads that copy themselves and read from or write to a Feat.
 */
namespace JalnoVia.ClassLib.Features
{
  public interface IFeatData
  {
    IFeatData clone();
	
    void from_feat(Feat feat);
	
	void to_feat(Feat feat);
  }
}
