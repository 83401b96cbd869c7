/*
 * unknown is 0, so a default value reads as unknown; num_meanings equals 3.
 */
namespace JalnoVia.MDD {
public enum SubPosMeaning {
  unknown,
  axis_val,
  table_index,
  num_meanings
}

}
