/*
 * Holds a native pointer as a HandleRef owned by this object; the protected constructor holds a
 * zero pointer, and getCPtr maps null to zero.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_a_3__double {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_a_3__double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_a_3__double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_a_3__double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
