/*
 * Wraps a native three-component vector whose x, y and z properties read and write the native
 * fields directly through the environment module's entry points. Public constructors create and
 * own a new native vector; the internal constructor can wrap an existing pointer without taking
 * ownership.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

public class Vector3 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Vector3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before deleting and zeroes the handle, so a repeated Dispose or a
  /// later finalizer never frees twice; a non-owning wrapper just drops its pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_Vector3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Vector3(double px, double py, double pz) : this(TritonEnvironmentPINVOKE.new_Vector3__SWIG_0(px, py, pz), true) {
  }

  public Vector3() : this(TritonEnvironmentPINVOKE.new_Vector3__SWIG_1(), true) {
  }

  public double x {
    set {
      TritonEnvironmentPINVOKE.Vector3_x_set(swigCPtr, value);
    } 
    get {
      double ret = TritonEnvironmentPINVOKE.Vector3_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    set {
      TritonEnvironmentPINVOKE.Vector3_y_set(swigCPtr, value);
    } 
    get {
      double ret = TritonEnvironmentPINVOKE.Vector3_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    set {
      TritonEnvironmentPINVOKE.Vector3_z_set(swigCPtr, value);
    } 
    get {
      double ret = TritonEnvironmentPINVOKE.Vector3_z_get(swigCPtr);
      return ret;
    } 
  }

}

}
