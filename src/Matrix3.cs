/*
 * Wraps a native 3×3 double matrix and forwards every operation through TritonEnvironmentPINVOKE.
 * Constructors and Transpose return owning wrappers. Identity, ToFloatArray and elem return
 * non-owning views, which disposing never frees. Dispose, which the finalizer also runs, deletes
 * the native matrix only when this wrapper owns it, then zeroes the handle.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

public class Matrix3 : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable until each native call that
  /// uses it returns; Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native matrix; false for views onto memory the native side
  /// manages.
  /// </summary>
  protected bool swigCMemOwn;

  internal Matrix3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Matrix3 obj) {
    // A null matrix maps to a zero handle rather than throwing, so the Identity setter passes null
    // through to native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Matrix3() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_Matrix3(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip the delete, but other members would
        // still pass this zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static Matrix3 Identity {
    set {
      TritonEnvironmentPINVOKE.Matrix3_Identity_set(Matrix3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TritonEnvironmentPINVOKE.Matrix3_Identity_get();
      Matrix3 ret = (cPtr == IntPtr.Zero) ? null : new Matrix3(cPtr, false);
      return ret;
    } 
  }

  public Matrix3() : this(TritonEnvironmentPINVOKE.new_Matrix3__SWIG_0(), true) {
  }

  public Matrix3(double e11, double e12, double e13, double e21, double e22, double e23, double e31, double e32, double e33) : this(TritonEnvironmentPINVOKE.new_Matrix3__SWIG_1(e11, e12, e13, e21, e22, e23, e31, e32, e33), true) {
  }

  public Matrix3(SWIGTYPE_p_double m) : this(TritonEnvironmentPINVOKE.new_Matrix3__SWIG_2(SWIGTYPE_p_double.getCPtr(m)), true) {
  }

  public SWIGTYPE_p_float ToFloatArray() {
    IntPtr cPtr = TritonEnvironmentPINVOKE.Matrix3_ToFloatArray(swigCPtr);
    SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }

  public void FromRx(double rad) {
    TritonEnvironmentPINVOKE.Matrix3_FromRx(swigCPtr, rad);
  }

  public void FromRy(double rad) {
    TritonEnvironmentPINVOKE.Matrix3_FromRy(swigCPtr, rad);
  }

  public void FromRz(double rad) {
    TritonEnvironmentPINVOKE.Matrix3_FromRz(swigCPtr, rad);
  }

  public void FromXYZ(double Rx, double Ry, double Rz) {
    TritonEnvironmentPINVOKE.Matrix3_FromXYZ(swigCPtr, Rx, Ry, Rz);
  }

  public Matrix3 Transpose() {
    Matrix3 ret = new Matrix3(TritonEnvironmentPINVOKE.Matrix3_Transpose(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_a_3__double elem {
    set {
      TritonEnvironmentPINVOKE.Matrix3_elem_set(swigCPtr, SWIGTYPE_p_a_3__double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TritonEnvironmentPINVOKE.Matrix3_elem_get(swigCPtr);
      SWIGTYPE_p_a_3__double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_a_3__double(cPtr, false);
      return ret;
    } 
  }

}

}
