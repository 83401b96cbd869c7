/*
 * Four short/long rules numbered 0–3; eNumLogics equals 4, the count.
 */
namespace JalnoVia.MDD {
public enum teRotHeadShortLongLogic {
  eLongOnAnyAngleChange,
  eLongOnTGAngleChange,
  eAlwaysLong,
  eAlwaysShort,
  eNumLogics
}

}
