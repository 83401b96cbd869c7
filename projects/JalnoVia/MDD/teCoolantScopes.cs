/*
 * Coolant scopes numbered 0–2, with Machine as 0 and therefore the default.
 */
namespace JalnoVia.MDD {
public enum teCoolantScopes {
  Machine,
  Toolgroup,
  PartStation
}

}
