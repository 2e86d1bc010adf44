/*
 * Wraps a native bounding box reached through a pointer, sending construction, containment tests
 * and min/max corner access to TritonEnvironmentPINVOKE calls. The swigCMemOwn flag decides
 * whether Dispose, or the finalizer through it, deletes the native object; the public constructors
 * always set it true. Calls taking a Vector3 check for a pending native exception afterwards and
 * rethrow it here.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

public class TBoundingBox : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TBoundingBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TBoundingBox obj) {
    // A null box maps to a zero handle, so native calls receive a null pointer instead of this
    // line failing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TBoundingBox() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting so that a second Dispose, such as one from the finalizer,
          // cannot delete the native object twice.
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_TBoundingBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the finalizer of a disposed object is
      // skipped.
      GC.SuppressFinalize(this);
    }
  }

  public TBoundingBox() : this(TritonEnvironmentPINVOKE.new_TBoundingBox__SWIG_0(), true) {
  }

  public TBoundingBox(Vector3 vMin, Vector3 vMax) : this(TritonEnvironmentPINVOKE.new_TBoundingBox__SWIG_1(Vector3.getCPtr(vMin), Vector3.getCPtr(vMax)), true) {
    // Native errors are recorded as pending rather than thrown, so each call must check and
    // rethrow them itself.
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public TBoundingBox(double minX, double minY, double minZ, double maxX, double maxY, double maxZ) : this(TritonEnvironmentPINVOKE.new_TBoundingBox__SWIG_2(minX, minY, minZ, maxX, maxY, maxZ), true) {
  }

  public bool Contains(Vector3 v) {
    bool ret = TritonEnvironmentPINVOKE.TBoundingBox_Contains(swigCPtr, Vector3.getCPtr(v));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 m_vMin {
    set {
      TritonEnvironmentPINVOKE.TBoundingBox_m_vMin_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TritonEnvironmentPINVOKE.TBoundingBox_m_vMin_get(swigCPtr);
      // A zero pointer gives null; otherwise the vector is wrapped with ownership false.
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public Vector3 m_vMax {
    set {
      TritonEnvironmentPINVOKE.TBoundingBox_m_vMax_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = TritonEnvironmentPINVOKE.TBoundingBox_m_vMax_get(swigCPtr);
      Vector3 ret = (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

}

}
