/*
 * Collet kinds numbered 0–18 in declaration order, with eOtherCollet last at 18; eNumofColletType
 * equals 19, the count.
 */
namespace JalnoVia.MDD {
public enum ColletType {
  eER8,
  eER11,
  eER16,
  eER20,
  eER25,
  eER32,
  eER40,
  eER50,
  eTG50,
  eTG75,
  eTG100,
  eTG150,
  eTG200,
  eR8,
  eDA100,
  eDA180,
  eDA200,
  eDA300,
  eOtherCollet,
  eNumofColletType
}

}
