/*
 * Static helpers that allocate, read, write and free one native float through an opaque pointer
 * wrapper, for native calls that take a float pointer.
 */
using System;

namespace Triton {
public class TritonOcean {
  public static SWIGTYPE_p_float new_floatp() {
    IntPtr cPtr = TritonOceanPINVOKE.new_floatp();
    // A zero pointer gives null. The wrapper is marked as not owning, so the float must be freed
    // with delete_floatp.
    SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }
  
  public static SWIGTYPE_p_float copy_floatp(float value) {
    IntPtr cPtr = TritonOceanPINVOKE.copy_floatp(value);
    SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }
  
  public static void delete_floatp(SWIGTYPE_p_float obj) {
    // Passing null reaches native code as a zero pointer.
    TritonOceanPINVOKE.delete_floatp(SWIGTYPE_p_float.getCPtr(obj));
  }
  
  public static void floatp_assign(SWIGTYPE_p_float obj, float value) {
    TritonOceanPINVOKE.floatp_assign(SWIGTYPE_p_float.getCPtr(obj), value);
  }
  
  public static float floatp_value(SWIGTYPE_p_float obj) {
    float ret = TritonOceanPINVOKE.floatp_value(SWIGTYPE_p_float.getCPtr(obj));
    return ret;
  }
}

}
