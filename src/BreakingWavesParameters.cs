/*
 * Wraps a native breaking-wave parameter object behind a managed handle and forwards every setter
 * and getter to a P/Invoke call that takes the stored pointer. The public constructor allocates a
 * new native instance and marks it as owned, while the internal constructor wraps an existing
 * pointer with whatever ownership the caller passes. Dispose, which the finalizer also calls,
 * deletes the native object only when it is owned and then clears the handle, so later calls do
 * nothing. GetPhaseConstant, GetExpK and GetSpeed have no matching setters in this class.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

public class BreakingWavesParameters : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so the wrapper stays reachable while a
  /// native call runs; it becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must delete the native object. It is cleared before the delete call so that
  /// no later Dispose frees it a second time.
  /// </summary>
  protected bool swigCMemOwn;

  internal BreakingWavesParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BreakingWavesParameters obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // code throwing NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BreakingWavesParameters() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two Dispose calls, for example an explicit one and the finalizer, from both
    // entering the delete path.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_BreakingWavesParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already cleared, so once Dispose has been called the
      // finalizer has no work left.
      GC.SuppressFinalize(this);
    }
  }

  public BreakingWavesParameters() : this(TritonEnvironmentPINVOKE.new_BreakingWavesParameters(), true) {
  }

  public void SetSteepness(float pSteepness) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetSteepness(swigCPtr, pSteepness);
  }

  public void SetWavelength(float pWavelength) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetWavelength(swigCPtr, pWavelength);
  }

  public void SetWavelengthVariance(float pWavelengthVariance) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetWavelengthVariance(swigCPtr, pWavelengthVariance);
  }

  public void SetWaveDirection(Vector3 pDirection) {
    // The direction is passed by its native handle, and a null Vector3 becomes a zero pointer
    // through getCPtr.
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetWaveDirection(swigCPtr, Vector3.getCPtr(pDirection));
    // An error raised on the native side is queued, then rethrown here as a managed exception;
    // this is the only method in the class that checks for one.
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAmplitude(float pAmplitude) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetAmplitude(swigCPtr, pAmplitude);
  }

  public void SetSurgeDepth(float pSurgeDepth) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetSurgeDepth(swigCPtr, pSurgeDepth);
  }

  public void SetSteepnessVariance(float pSteepnessVariance) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetSteepnessVariance(swigCPtr, pSteepnessVariance);
  }

  public float GetSteepness() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetSteepness(swigCPtr);
    return ret;
  }

  public float GetWavelength() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetWavelength(swigCPtr);
    return ret;
  }

  public float GetWavelengthVariance() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetWavelengthVariance(swigCPtr);
    return ret;
  }

  public Vector3 GetWaveDirection() {
    // The new Vector3 wraps the pointer that the native getter returns, with false passed as its
    // second argument.
    Vector3 ret = new Vector3(TritonEnvironmentPINVOKE.BreakingWavesParameters_GetWaveDirection(swigCPtr), false);
    return ret;
  }

  public float GetAmplitude() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetAmplitude(swigCPtr);
    return ret;
  }

  public float GetSurgeDepth() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetSurgeDepth(swigCPtr);
    return ret;
  }

  public float GetSteepnessVariance() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetSteepnessVariance(swigCPtr);
    return ret;
  }

  public float GetPhaseConstant() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetPhaseConstant(swigCPtr);
    return ret;
  }

  public float GetExpK() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetExpK(swigCPtr);
    return ret;
  }

  public float GetSpeed() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetSpeed(swigCPtr);
    return ret;
  }

}

}
