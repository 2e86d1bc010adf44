/*
 * Wraps a native four-component double vector; every read or write of x, y, z and w is a
 * TritonEnvironmentPINVOKE call. Members that take a Vector3 or Vector4 argument check for an
 * exception the native layer has queued and rethrow it in managed code; the other members do not.
 * Dispose and the finalizer follow the same owning-pointer rules as the matrix wrappers.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

public class Vector4 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Vector4(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector4() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_Vector4(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Vector4(double px, double py, double pz, double pw) : this(TritonEnvironmentPINVOKE.new_Vector4__SWIG_0(px, py, pz, pw), true) {
  }

  public Vector4(Vector3 v3) : this(TritonEnvironmentPINVOKE.new_Vector4__SWIG_1(Vector3.getCPtr(v3)), true) {
    // The native call only queues a failure; this check rethrows it here, after the wrapper
    // already holds whatever pointer came back.
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector4() : this(TritonEnvironmentPINVOKE.new_Vector4__SWIG_2(), true) {
  }

  public double Dot(Vector4 v) {
    // A null v goes through getCPtr as a zero handle; if the native side queues an error for it,
    // the check below throws it before ret is returned.
    double ret = TritonEnvironmentPINVOKE.Vector4_Dot(swigCPtr, Vector4.getCPtr(v));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double x {
    set {
      TritonEnvironmentPINVOKE.Vector4_x_set(swigCPtr, value);
    } 
    get {
      double ret = TritonEnvironmentPINVOKE.Vector4_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    set {
      TritonEnvironmentPINVOKE.Vector4_y_set(swigCPtr, value);
    } 
    get {
      double ret = TritonEnvironmentPINVOKE.Vector4_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    set {
      TritonEnvironmentPINVOKE.Vector4_z_set(swigCPtr, value);
    } 
    get {
      double ret = TritonEnvironmentPINVOKE.Vector4_z_get(swigCPtr);
      return ret;
    } 
  }

  public double w {
    set {
      TritonEnvironmentPINVOKE.Vector4_w_set(swigCPtr, value);
    } 
    get {
      double ret = TritonEnvironmentPINVOKE.Vector4_w_get(swigCPtr);
      return ret;
    } 
  }

}

}
