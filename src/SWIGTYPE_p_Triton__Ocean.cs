/*
 * Opaque wrapper for a native Ocean pointer, stored as a HandleRef and handed to interop code
 * through getCPtr.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Triton__Ocean {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Triton__Ocean(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Triton__Ocean() {
    // Subclasses start with a zero pointer and no owning wrapper, because swigCPtr is private and
    // cannot be set later.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Triton__Ocean obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
