/*
 * Coordinate system choices, given to Initialize and crossing to native code as int.
 */
namespace Triton {

public enum CoordinateSystem {
  FLAT_ZUP,
  FLAT_YUP,
  GEOCENTRIC_ZUP,
  GEOCENTRIC_YUP
}

}
