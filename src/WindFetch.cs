/*
 * Wraps a native wind-fetch object. Wind speed and direction, an optional localization and an
 * optional fetch length are set through TritonEnvironmentPINVOKE, and GetWindAtLocation queries
 * them for a given position. The default constructor creates an owning wrapper, and Dispose
 * deletes the native object only when it is owned. Calls that take Vector3 arguments rethrow any
 * exception the native layer queued.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

public class WindFetch : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal WindFetch(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WindFetch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WindFetch() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper, such as one from the public constructor, deletes the native
        // object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_WindFetch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public WindFetch() : this(TritonEnvironmentPINVOKE.new_WindFetch(), true) {
  }

  public void SetWind(double speed, double direction) {
    TritonEnvironmentPINVOKE.WindFetch_SetWind(swigCPtr, speed, direction);
  }

  public void SetLocalization(Vector3 center, Vector3 radii) {
    TritonEnvironmentPINVOKE.WindFetch_SetLocalization(swigCPtr, Vector3.getCPtr(center), Vector3.getCPtr(radii));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFetchLength(double fetch) {
    TritonEnvironmentPINVOKE.WindFetch_SetFetchLength(swigCPtr, fetch);
  }

  public void ClearLocalization() {
    TritonEnvironmentPINVOKE.WindFetch_ClearLocalization(swigCPtr);
  }

  public void ClearFetchLength() {
    TritonEnvironmentPINVOKE.WindFetch_ClearFetchLength(swigCPtr);
  }

  /// <summary>
  /// Outputs travel through the three double pointers rather than a return value; a null one is
  /// passed on as a zero handle.
  /// </summary>
  public void GetWindAtLocation(Vector3 position, SWIGTYPE_p_double windSpeed, SWIGTYPE_p_double windDirection, SWIGTYPE_p_double fetchLength) {
    TritonEnvironmentPINVOKE.WindFetch_GetWindAtLocation(swigCPtr, Vector3.getCPtr(position), SWIGTYPE_p_double.getCPtr(windSpeed), SWIGTYPE_p_double.getCPtr(windDirection), SWIGTYPE_p_double.getCPtr(fetchLength));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
