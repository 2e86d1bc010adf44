/*
 * Four shader kinds, numbered 0 to 3 in declaration order.
 */
namespace Triton {

public enum Shaders {
  WATER_SURFACE,
  WATER_SURFACE_PATCH,
  SPRAY_PARTICLES,
  WAKE_SPRAY_PARTICLES
}

}
