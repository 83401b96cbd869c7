/*
 * Six box faces, min then max per axis (0–5); num_faces equals 6.
 */
namespace JalnoVia.MDD {
public enum BoxFace {
  x_min,
  x_max,
  y_min,
  y_max,
  z_min,
  z_max,
  num_faces
}

}
