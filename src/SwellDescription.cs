/*
 * Wraps a native swell record that has three float fields, and each property reads or writes its
 * field through P/Invoke. Ownership and disposal work as in the other wrappers: Dispose deletes
 * the native object only when this instance created it, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

public class SwellDescription : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the public constructor; it is false for wrappers built around pointers owned
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal SwellDescription(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SwellDescription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SwellDescription() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_SwellDescription(swigCPtr);
        }
        // After this, property access passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The value is not cached: each get and set goes to the native field, so changes made on the
  /// native side show up here.
  /// </summary>
  public float wavelength {
    set {
      TritonEnvironmentPINVOKE.SwellDescription_wavelength_set(swigCPtr, value);
    } 
    get {
      float ret = TritonEnvironmentPINVOKE.SwellDescription_wavelength_get(swigCPtr);
      return ret;
    } 
  }

  public float height {
    set {
      TritonEnvironmentPINVOKE.SwellDescription_height_set(swigCPtr, value);
    } 
    get {
      float ret = TritonEnvironmentPINVOKE.SwellDescription_height_get(swigCPtr);
      return ret;
    } 
  }

  public float direction {
    set {
      TritonEnvironmentPINVOKE.SwellDescription_direction_set(swigCPtr, value);
    } 
    get {
      float ret = TritonEnvironmentPINVOKE.SwellDescription_direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it.
  /// </summary>
  public SwellDescription() : this(TritonEnvironmentPINVOKE.new_SwellDescription(), true) {
  }

}

}
