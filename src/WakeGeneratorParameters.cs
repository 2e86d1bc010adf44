/*
 * Holds a native parameter block for wake generation and exposes its fields as read-write
 * properties, each forwarding straight to a native getter or setter, so no value is cached on the
 * managed side. The public constructor creates and owns a fresh block; the internal one wraps an
 * existing pointer, as WakeGenerator.GetParameters does without ownership. WakeGenerator's
 * constructor and SetParameters receive the block by handle.
 */
namespace Triton {
public class WakeGeneratorParameters : System.IDisposable {
  /// <summary>
  /// A zero handle after Dispose; the properties still pass it to the native accessors.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose only clears the handle and leaves the native block alive.
  /// </summary>
  internal WakeGeneratorParameters(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle, which is what WakeGenerator receives when given no parameters.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(WakeGeneratorParameters obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an owning wrapper left undisposed still deletes
  /// its block when collected.
  /// </summary>
  ~WakeGeneratorParameters() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Checked first so a second Dispose, or the finalizer after an explicit one, does nothing
      // beyond suppressing finalization.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonWakeGeneratorPINVOKE.delete_WakeGeneratorParameters(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starting values come from the native constructor; this class sets none of them.
  /// </summary>
  public WakeGeneratorParameters() : this(TritonWakeGeneratorPINVOKE.new_WakeGeneratorParameters(), true) {
  }

  /// <summary>
  /// Reads are live: a value written through any wrapper of the same block is seen here without a
  /// refresh.
  /// </summary>
  public bool sprayEffects { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_sprayEffects_set(swigCPtr, value);
    } get {
      bool ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_sprayEffects_get(swigCPtr);
      return ret;
    } }

  /// <summary>
  /// No range or sign checks happen on the managed side for this or any other double property; NaN
  /// and negatives pass through unchanged.
  /// </summary>
  public double bowSprayOffset { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_bowSprayOffset_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_bowSprayOffset_get(swigCPtr);
      return ret;
    } }

  /// <summary>
  /// Through a non-owning wrapper from WakeGenerator.GetParameters, a write edits the native block
  /// that call returned, since nothing is copied.
  /// </summary>
  public double sprayVelocityScale { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_sprayVelocityScale_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_sprayVelocityScale_get(swigCPtr);
      return ret;
    } }

  public double spraySizeScale { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_spraySizeScale_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_spraySizeScale_get(swigCPtr);
      return ret;
    } }

  public double bowWaveOffset { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_bowWaveOffset_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_bowWaveOffset_get(swigCPtr);
      return ret;
    } }

  public double bowWaveScale { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_bowWaveScale_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_bowWaveScale_get(swigCPtr);
      return ret;
    } }

  public double bowWaveMax { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_bowWaveMax_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_bowWaveMax_get(swigCPtr);
      return ret;
    } }

  public double bowSize { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_bowSize_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_bowSize_get(swigCPtr);
      return ret;
    } }

  public double sternWaveOffset { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_sternWaveOffset_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_sternWaveOffset_get(swigCPtr);
      return ret;
    } }

  public double length { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_length_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_length_get(swigCPtr);
      return ret;
    } }

  public double beamWidth { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_beamWidth_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_beamWidth_get(swigCPtr);
      return ret;
    } }

  public double draft { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_draft_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_draft_get(swigCPtr);
      return ret;
    } }

  public bool propWash { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_propWash_set(swigCPtr, value);
    } get {
      bool ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_propWash_get(swigCPtr);
      return ret;
    } }

  public double propWashOffset { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_propWashOffset_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_propWashOffset_get(swigCPtr);
      return ret;
    } }

  /// <summary>
  /// The only int property; any int, including zero or a negative, is forwarded without checks.
  /// </summary>
  public int numHullSprays { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_numHullSprays_set(swigCPtr, value);
    } get {
      int ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_numHullSprays_get(swigCPtr);
      return ret;
    } }

  /// <summary>
  /// No check here that the start offset stays below hullSprayEndOffset; the two are set
  /// independently.
  /// </summary>
  public double hullSprayStartOffset { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_hullSprayStartOffset_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_hullSprayStartOffset_get(swigCPtr);
      return ret;
    } }

  public double hullSprayEndOffset { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_hullSprayEndOffset_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_hullSprayEndOffset_get(swigCPtr);
      return ret;
    } }

  public double hullSprayScale { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_hullSprayScale_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_hullSprayScale_get(swigCPtr);
      return ret;
    } }

  public double hullSpraySizeScale { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_hullSpraySizeScale_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_hullSpraySizeScale_get(swigCPtr);
      return ret;
    } }

  /// <summary>
  /// None of these properties checks for a pending exception after the native call, unlike
  /// WakeGenerator.SetParameters.
  /// </summary>
  public double hullSprayVerticalOffset { set {
      TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_hullSprayVerticalOffset_set(swigCPtr, value);
    } get {
      double ret = TritonWakeGeneratorPINVOKE.WakeGeneratorParameters_hullSprayVerticalOffset_get(swigCPtr);
      return ret;
    } }

}
}
