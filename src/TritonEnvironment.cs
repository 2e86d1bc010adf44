/*
 * Static helpers over a native double buffer that Program uses for output values and matrix
 * arguments. new_doubleArray wraps the returned pointer, or returns null when that pointer is
 * zero. The get, set and delete helpers forward the wrapper's handle and index unchanged.
 */
using System;

namespace Triton {
public class TritonEnvironment {
  public static SWIGTYPE_p_double new_doubleArray(int nelements) {
    IntPtr cPtr = TritonEnvironmentPINVOKE.new_doubleArray(nelements);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }
  
  public static void delete_doubleArray(SWIGTYPE_p_double ary) {
    TritonEnvironmentPINVOKE.delete_doubleArray(SWIGTYPE_p_double.getCPtr(ary));
  }
  
  public static double doubleArray_getitem(SWIGTYPE_p_double ary, int index) {
    double ret = TritonEnvironmentPINVOKE.doubleArray_getitem(SWIGTYPE_p_double.getCPtr(ary), index);
    return ret;
  }
  
  public static void doubleArray_setitem(SWIGTYPE_p_double ary, int index, double value) {
    TritonEnvironmentPINVOKE.doubleArray_setitem(SWIGTYPE_p_double.getCPtr(ary), index, value);
  }
}

}
