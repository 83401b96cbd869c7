/*
 * None is 0, so a default value reads as None; the other values are 100 and 200.
 */
namespace JalnoVia.MDD {
public enum teAdditiveAddPackType {
  eAdditiveAddPackType_None = 0,
  eAdditiveAddPackType_Recipe = 100,
  eAdditiveAddPackType_JobNum = 200
}

}
