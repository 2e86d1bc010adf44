/*
 * Wraps a native 4×4 double matrix the same way Matrix3 wraps a 3×3 one: a native pointer, an
 * ownership flag, and members that forward to TritonEnvironmentPINVOKE. InverseCramers and the
 * constructors return owning wrappers. Identity, ToFloatArray, GetRow and elem return non-owning
 * views, or null when the native side returns a zero pointer.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

public class Matrix4 : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call that uses the pointer returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Matrix4(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Matrix4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Matrix4() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owning wrappers delete the native matrix; the non-owning Identity view only drops
        // its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_Matrix4(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static Matrix4 Identity {
    set {
      TritonEnvironmentPINVOKE.Matrix4_Identity_set(Matrix4.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TritonEnvironmentPINVOKE.Matrix4_Identity_get();
      Matrix4 ret = (cPtr == IntPtr.Zero) ? null : new Matrix4(cPtr, false);
      return ret;
    } 
  }

  public Matrix4() : this(TritonEnvironmentPINVOKE.new_Matrix4__SWIG_0(), true) {
  }

  public Matrix4(double e11, double e12, double e13, double e14, double e21, double e22, double e23, double e24, double e31, double e32, double e33, double e34, double e41, double e42, double e43, double e44) : this(TritonEnvironmentPINVOKE.new_Matrix4__SWIG_1(e11, e12, e13, e14, e21, e22, e23, e24, e31, e32, e33, e34, e41, e42, e43, e44), true) {
  }

  public Matrix4(SWIGTYPE_p_double m) : this(TritonEnvironmentPINVOKE.new_Matrix4__SWIG_2(SWIGTYPE_p_double.getCPtr(m)), true) {
  }

  public SWIGTYPE_p_float ToFloatArray() {
    IntPtr cPtr = TritonEnvironmentPINVOKE.Matrix4_ToFloatArray(swigCPtr);
    SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns nothing, unlike Matrix3.Transpose, which hands back a new owning matrix; any result
  /// stays on the native side of this object.
  /// </summary>
  public void Transpose() {
    TritonEnvironmentPINVOKE.Matrix4_Transpose(swigCPtr);
  }

  public Matrix4 InverseCramers() {
    Matrix4 ret = new Matrix4(TritonEnvironmentPINVOKE.Matrix4_InverseCramers(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The row index goes to native code without a managed range check, and the returned pointer view
  /// is created non-owning.
  /// </summary>
  public SWIGTYPE_p_double GetRow(int row) {
    IntPtr cPtr = TritonEnvironmentPINVOKE.Matrix4_GetRow(swigCPtr, row);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_a_4__double elem {
    set {
      TritonEnvironmentPINVOKE.Matrix4_elem_set(swigCPtr, SWIGTYPE_p_a_4__double.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TritonEnvironmentPINVOKE.Matrix4_elem_get(swigCPtr);
      SWIGTYPE_p_a_4__double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_a_4__double(cPtr, false);
      return ret;
    } 
  }

}

}
