/*
 * Two gimbal-lock options, 0 and 1; num_behaviors equals 2, the count.
 */
namespace JalnoVia.MDD {
public enum GimbalLockBehavior {
  rotate_1st,
  rotate_3rd,
  num_behaviors
}

}
