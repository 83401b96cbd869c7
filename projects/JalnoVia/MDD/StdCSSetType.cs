/*
 * Three standard CS sets numbered 0–2; num_std_sets equals 3, the count.
 */
namespace JalnoVia.MDD {
public enum StdCSSetType {
  std_mill_set,
  std_lathe_set,
  std_millturn_set,
  num_std_sets
}

}
