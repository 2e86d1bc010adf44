/*
 * Holds an opaque native Vector3 pointer as a HandleRef for passing back to native calls; it has
 * no Dispose, so it never frees what it points to.
 */
namespace Triton {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_Vector3 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored; the pointer is stored as given.
  /// </summary>
  internal SWIGTYPE_p_Vector3(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Vector3() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Vector3 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
