/*
 * Three ambiguity options numbered 0–2; num_behaviors equals 3, their count.
 */
namespace JalnoVia.MDD {
public enum AmbiguityBehavior {
  v12,
  v12_with_error,
  no_ambiguity,
  num_behaviors
}

}
