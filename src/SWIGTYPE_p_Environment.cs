/*
 * Wraps an opaque native Environment pointer in a HandleRef so it can be passed to interop calls;
 * this class never frees it.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Environment {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Environment(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Environment() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Environment obj) {
    // A null wrapper maps to a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
