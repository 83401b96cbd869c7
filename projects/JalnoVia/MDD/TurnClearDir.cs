/*
 * Two clearance directions, horizontal as 0 and vertical as 1; num_dirs equals 2.
 */
namespace JalnoVia.MDD {
public enum TurnClearDir {
  horizontal,
  vertical,
  num_dirs
}

}
