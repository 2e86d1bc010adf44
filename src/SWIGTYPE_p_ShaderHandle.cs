/*
 * Carries a native ShaderHandle pointer as a HandleRef, which getCPtr hands out for interop calls;
 * the class owns no memory.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ShaderHandle {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ShaderHandle(IntPtr cPtr, bool futureUse) {
    // Passing this keeps the wrapper reachable during a native call that uses the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ShaderHandle() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ShaderHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
