/*
 * Empty class with only a public no-argument constructor; it holds no state.
 */
namespace Triton {
public class TritonImpact {
  public TritonImpact() {
  }
}
}
