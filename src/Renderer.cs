/*
 * Renderer choices; Initialize passes the chosen one to native code as int.
 */
namespace Triton {

public enum Renderer {
  OPENGL,
  DIRECTX_9
}

}
