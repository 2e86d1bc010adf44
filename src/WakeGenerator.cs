/*
 * Wraps a native wake generator that is built from an ocean and a parameter block, then driven
 * through Update with position, direction, velocity and time. Other methods forward the handle to
 * native getters and setters. Ownership and disposal follow the same pattern as the other
 * wrappers: only an owning wrapper deletes its native object, and only once.
 */
namespace Triton {
public class WakeGenerator : System.IDisposable {
  /// <summary>
  /// Reset to a zero handle by Dispose; later calls still pass it to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal WakeGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(WakeGenerator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~WakeGenerator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonWakeGeneratorPINVOKE.delete_WakeGenerator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object is created and owned before the pending-exception check runs; a null ocean
  /// or parameters reaches native code as a zero handle.
  /// </summary>
  public WakeGenerator(Ocean pOcean, WakeGeneratorParameters parameters) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator(Ocean.getCPtr(pOcean), WakeGeneratorParameters.getCPtr(parameters)), true) {
    if (TritonWakeGeneratorPINVOKE.SWIGPendingException.Pending) throw TritonWakeGeneratorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two vectors are passed by handle through Vector3.getCPtr, and an exception recorded
  /// natively is rethrown.
  /// </summary>
  public void Update(Vector3 pPosition, Vector3 pDirection, double pVelocity, double pTime) {
    TritonWakeGeneratorPINVOKE.WakeGenerator_Update(swigCPtr, Vector3.getCPtr(pPosition), Vector3.getCPtr(pDirection), pVelocity, pTime);
    if (TritonWakeGeneratorPINVOKE.SWIGPendingException.Pending) throw TritonWakeGeneratorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearWakes() {
    TritonWakeGeneratorPINVOKE.WakeGenerator_ClearWakes(swigCPtr);
  }

  public Vector3 GetPosition() {
    // Passes true for ownership to the Vector3 constructor, whereas GetParameters passes false.
    Vector3 ret = new Vector3(TritonWakeGeneratorPINVOKE.WakeGenerator_GetPosition(swigCPtr), true);
    return ret;
  }

  public Vector3 GetSternPosition() {
    Vector3 ret = new Vector3(TritonWakeGeneratorPINVOKE.WakeGenerator_GetSternPosition(swigCPtr), true);
    return ret;
  }

  public double GetVelocity() {
    double ret = TritonWakeGeneratorPINVOKE.WakeGenerator_GetVelocity(swigCPtr);
    return ret;
  }

  public bool HasPropWash() {
    bool ret = TritonWakeGeneratorPINVOKE.WakeGenerator_HasPropWash(swigCPtr);
    return ret;
  }

  public void SetLODDistance(double distance) {
    TritonWakeGeneratorPINVOKE.WakeGenerator_SetLODDistance(swigCPtr, distance);
  }

  public double GetLODDistance() {
    double ret = TritonWakeGeneratorPINVOKE.WakeGenerator_GetLODDistance(swigCPtr);
    return ret;
  }

  public WakeGeneratorParameters GetParameters() {
    // With ownership false, disposing the returned wrapper never deletes the native parameter
    // block it points to, and property writes through it go straight to that block.
    WakeGeneratorParameters ret = new WakeGeneratorParameters(TritonWakeGeneratorPINVOKE.WakeGenerator_GetParameters(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Only this method, the constructor and Update check for a pending exception after the native
  /// call.
  /// </summary>
  public void SetParameters(WakeGeneratorParameters parameters) {
    TritonWakeGeneratorPINVOKE.WakeGenerator_SetParameters(swigCPtr, WakeGeneratorParameters.getCPtr(parameters));
    if (TritonWakeGeneratorPINVOKE.SWIGPendingException.Pending) throw TritonWakeGeneratorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OceanDestroyed() {
    TritonWakeGeneratorPINVOKE.WakeGenerator_OceanDestroyed(swigCPtr);
  }

  public int GetMaxWakeNumber() {
    int ret = TritonWakeGeneratorPINVOKE.WakeGenerator_GetMaxWakeNumber(swigCPtr);
    return ret;
  }

  public double GetDistanceTravelled() {
    double ret = TritonWakeGeneratorPINVOKE.WakeGenerator_GetDistanceTravelled(swigCPtr);
    return ret;
  }

}
}
