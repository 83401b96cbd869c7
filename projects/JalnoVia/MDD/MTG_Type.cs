/*
 * Three MTG levels with no_mtg as 0, the default; num_mtg_types equals 3.
 */
namespace JalnoVia.MDD {
public enum MTG_Type {
  no_mtg,
  basic_mtg,
  extended_mtg,
  num_mtg_types
}

}
