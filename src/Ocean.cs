/*
 * Wraps a native ocean object. The Create overloads build one from an Environment's handle and
 * return a non-owning wrapper, or null when native returns zero; the public constructor allocates
 * an ocean and owns it. Per-frame work goes through UpdateSimulation, Draw and the patch-shader
 * calls, each forwarding time and flags to TritonOceanPINVOKE. Queries such as GetHeight and
 * GetIntersection take caller-supplied Vector3 and float-pointer wrappers alongside the query
 * point. Calls that pass a Vector3, Matrix3 or Matrix4 rethrow any exception native code left
 * pending.
 */
namespace Triton {

using global::System;
using global::System.Runtime.InteropServices;

public class Ocean : IDisposable {
  /// <summary>
  /// Native ocean pointer. The HandleRef keeps this wrapper reachable during each native call; the
  /// pointer is zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only for the wrapper made by the public constructor; every Create overload passes false.
  /// </summary>
  protected bool swigCMemOwn;

  internal Ocean(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null Ocean maps to a zero HandleRef.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Ocean obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Ocean() {
    Dispose();
  }

  /// <summary>
  /// Follows the same one-shot pattern as Environment.Dispose: the ownership flag is cleared before
  /// delete_Ocean, the handle is zeroed either way, and finalization is suppressed. For wrappers
  /// from Create the flag is false, so Dispose only detaches the wrapper and never deletes the
  /// native ocean.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonOceanPINVOKE.delete_Ocean(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// env goes by handle, so a null or disposed Environment sends a zero pointer. The enum travels
  /// as an int. A zero result yields null, so callers must check the result before use.
  /// </summary>
  public static Ocean Create(Environment env, WaterModelTypes type, bool enableHeightTests, bool enableBreakingWaves) {
    global::System.IntPtr cPtr = TritonOceanPINVOKE.Ocean_Create__SWIG_0(Environment.getCPtr(env), (int)type, enableHeightTests, enableBreakingWaves);
    Ocean ret = (cPtr == global::System.IntPtr.Zero) ? null : new Ocean(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each shorter Create overload calls its own native entry point and leaves the omitted trailing
  /// arguments to the native side.
  /// </summary>
  public static Ocean Create(Environment env, WaterModelTypes type, bool enableHeightTests) {
    global::System.IntPtr cPtr = TritonOceanPINVOKE.Ocean_Create__SWIG_1(Environment.getCPtr(env), (int)type, enableHeightTests);
    Ocean ret = (cPtr == global::System.IntPtr.Zero) ? null : new Ocean(cPtr, false);
    return ret;
  }

  public static Ocean Create(Environment env, WaterModelTypes type) {
    global::System.IntPtr cPtr = TritonOceanPINVOKE.Ocean_Create__SWIG_2(Environment.getCPtr(env), (int)type);
    Ocean ret = (cPtr == global::System.IntPtr.Zero) ? null : new Ocean(cPtr, false);
    return ret;
  }

  public static Ocean Create(Environment env) {
    global::System.IntPtr cPtr = TritonOceanPINVOKE.Ocean_Create__SWIG_3(Environment.getCPtr(env));
    Ocean ret = (cPtr == global::System.IntPtr.Zero) ? null : new Ocean(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Time and flags are forwarded unchanged. The shorter Draw overloads drop trailing flags and
  /// call separate native entry points.
  /// </summary>
  public virtual void Draw(double time, bool depthWrites, bool drawWater, bool drawParticles) {
    TritonOceanPINVOKE.Ocean_Draw__SWIG_0(swigCPtr, time, depthWrites, drawWater, drawParticles);
  }

  public virtual void Draw(double time, bool depthWrites, bool drawWater) {
    TritonOceanPINVOKE.Ocean_Draw__SWIG_1(swigCPtr, time, depthWrites, drawWater);
  }

  public virtual void Draw(double time, bool depthWrites) {
    TritonOceanPINVOKE.Ocean_Draw__SWIG_2(swigCPtr, time, depthWrites);
  }

  public virtual void Draw(double time) {
    TritonOceanPINVOKE.Ocean_Draw__SWIG_3(swigCPtr, time);
  }

  /// <summary>
  /// Returns the native boolean unchanged. modelMatrix is handed through as a raw double pointer,
  /// and a null wrapper becomes a null pointer; no pending-exception check follows.
  /// </summary>
  public virtual bool SetPatchShader(double time, int vertexStride, int positionOffset, bool doublePrecisionVertices, SWIGTYPE_p_double modelMatrix) {
    bool ret = TritonOceanPINVOKE.Ocean_SetPatchShader__SWIG_0(swigCPtr, time, vertexStride, positionOffset, doublePrecisionVertices, SWIGTYPE_p_double.getCPtr(modelMatrix));
    return ret;
  }

  public virtual bool SetPatchShader(double time, int vertexStride, int positionOffset, bool doublePrecisionVertices) {
    bool ret = TritonOceanPINVOKE.Ocean_SetPatchShader__SWIG_1(swigCPtr, time, vertexStride, positionOffset, doublePrecisionVertices);
    return ret;
  }

  /// <summary>
  /// TBoundingBox goes by handle, and no pending-exception check follows this call.
  /// </summary>
  public virtual void UnsetPatchShader(double time, TBoundingBox patchBounds) {
    TritonOceanPINVOKE.Ocean_UnsetPatchShader__SWIG_0(swigCPtr, time, TBoundingBox.getCPtr(patchBounds));
  }

  public virtual void UnsetPatchShader(double time) {
    TritonOceanPINVOKE.Ocean_UnsetPatchShader__SWIG_1(swigCPtr, time);
  }

  public virtual void UnsetPatchShader() {
    TritonOceanPINVOKE.Ocean_UnsetPatchShader__SWIG_2(swigCPtr);
  }

  public virtual void UpdateSimulation(double time) {
    TritonOceanPINVOKE.Ocean_UpdateSimulation(swigCPtr, time);
  }

  public void D3D9DeviceLost() {
    TritonOceanPINVOKE.Ocean_D3D9DeviceLost(swigCPtr);
  }

  public void D3D9DeviceReset() {
    TritonOceanPINVOKE.Ocean_D3D9DeviceReset(swigCPtr);
  }

  public float GetChoppiness() {
    float ret = TritonOceanPINVOKE.Ocean_GetChoppiness(swigCPtr);
    return ret;
  }

  public void SetChoppiness(float chop) {
    TritonOceanPINVOKE.Ocean_SetChoppiness(swigCPtr, chop);
  }

  public float GetLoopingPeriod() {
    float ret = TritonOceanPINVOKE.Ocean_GetLoopingPeriod(swigCPtr);
    return ret;
  }

  public void SetLoopingPeriod(float loopingPeriod) {
    TritonOceanPINVOKE.Ocean_SetLoopingPeriod(swigCPtr, loopingPeriod);
  }

  /// <summary>
  /// floorNormal is passed by handle, and the float result is returned only after the
  /// pending-exception check.
  /// </summary>
  public float GetDepth(Vector3 floorNormal) {
    float ret = TritonOceanPINVOKE.Ocean_GetDepth(swigCPtr, Vector3.getCPtr(floorNormal));
    if (TritonOceanPINVOKE.SWIGPendingException.Pending) throw TritonOceanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDepth(float depth, Vector3 floorNormal) {
    TritonOceanPINVOKE.Ocean_SetDepth(swigCPtr, depth, Vector3.getCPtr(floorNormal));
    if (TritonOceanPINVOKE.SWIGPendingException.Pending) throw TritonOceanPINVOKE.SWIGPendingException.Retrieve();
  }

  public void EnableWireframe(bool wireframeOn) {
    TritonOceanPINVOKE.Ocean_EnableWireframe(swigCPtr, wireframeOn);
  }

  public string GetFFTName() {
    string ret = TritonOceanPINVOKE.Ocean_GetFFTName(swigCPtr);
    return ret;
  }

  public uint GetNumTriangles() {
    uint ret = TritonOceanPINVOKE.Ocean_GetNumTriangles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Constructs the handle wrapper directly with true and no zero-pointer check, so the result is
  /// never null.
  /// </summary>
  public SWIGTYPE_p_ShaderHandle GetShaderObject(Shaders shaderProgram) {
    SWIGTYPE_p_ShaderHandle ret = new SWIGTYPE_p_ShaderHandle(TritonOceanPINVOKE.Ocean_GetShaderObject(swigCPtr, (int)shaderProgram), true);
    return ret;
  }

  /// <summary>
  /// A zero pointer yields null; otherwise the method returns a non-owning wrapper.
  /// </summary>
  public SWIGTYPE_p_Triton__WakeManager GetWakeManager() {
    global::System.IntPtr cPtr = TritonOceanPINVOKE.Ocean_GetWakeManager(swigCPtr);
    SWIGTYPE_p_Triton__WakeManager ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_Triton__WakeManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// height is passed as a float-pointer wrapper and normal as a Vector3 by handle. The boolean is
  /// returned only if no native exception is pending. The overloads below drop trailing flags one
  /// at a time, each through a separate native entry point.
  /// </summary>
  public bool GetHeight(Vector3 point, Vector3 direction, SWIGTYPE_p_float height, Vector3 normal, bool visualCorrelation, bool includeWakes, bool highResolution, bool threadSafe) {
    bool ret = TritonOceanPINVOKE.Ocean_GetHeight__SWIG_0(swigCPtr, Vector3.getCPtr(point), Vector3.getCPtr(direction), SWIGTYPE_p_float.getCPtr(height), Vector3.getCPtr(normal), visualCorrelation, includeWakes, highResolution, threadSafe);
    if (TritonOceanPINVOKE.SWIGPendingException.Pending) throw TritonOceanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetHeight(Vector3 point, Vector3 direction, SWIGTYPE_p_float height, Vector3 normal, bool visualCorrelation, bool includeWakes, bool highResolution) {
    bool ret = TritonOceanPINVOKE.Ocean_GetHeight__SWIG_1(swigCPtr, Vector3.getCPtr(point), Vector3.getCPtr(direction), SWIGTYPE_p_float.getCPtr(height), Vector3.getCPtr(normal), visualCorrelation, includeWakes, highResolution);
    if (TritonOceanPINVOKE.SWIGPendingException.Pending) throw TritonOceanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetHeight(Vector3 point, Vector3 direction, SWIGTYPE_p_float height, Vector3 normal, bool visualCorrelation, bool includeWakes) {
    bool ret = TritonOceanPINVOKE.Ocean_GetHeight__SWIG_2(swigCPtr, Vector3.getCPtr(point), Vector3.getCPtr(direction), SWIGTYPE_p_float.getCPtr(height), Vector3.getCPtr(normal), visualCorrelation, includeWakes);
    if (TritonOceanPINVOKE.SWIGPendingException.Pending) throw TritonOceanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetHeight(Vector3 point, Vector3 direction, SWIGTYPE_p_float height, Vector3 normal, bool visualCorrelation) {
    bool ret = TritonOceanPINVOKE.Ocean_GetHeight__SWIG_3(swigCPtr, Vector3.getCPtr(point), Vector3.getCPtr(direction), SWIGTYPE_p_float.getCPtr(height), Vector3.getCPtr(normal), visualCorrelation);
    if (TritonOceanPINVOKE.SWIGPendingException.Pending) throw TritonOceanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetHeight(Vector3 point, Vector3 direction, SWIGTYPE_p_float height, Vector3 normal) {
    bool ret = TritonOceanPINVOKE.Ocean_GetHeight__SWIG_4(swigCPtr, Vector3.getCPtr(point), Vector3.getCPtr(direction), SWIGTYPE_p_float.getCPtr(height), Vector3.getCPtr(normal));
    if (TritonOceanPINVOKE.SWIGPendingException.Pending) throw TritonOceanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three vectors, intersection included, go by handle; the boolean is returned after the
  /// pending-exception check.
  /// </summary>
  public bool GetIntersection(Vector3 point, Vector3 direction, Vector3 intersection) {
    bool ret = TritonOceanPINVOKE.Ocean_GetIntersection(swigCPtr, Vector3.getCPtr(point), Vector3.getCPtr(direction), Vector3.getCPtr(intersection));
    if (TritonOceanPINVOKE.SWIGPendingException.Pending) throw TritonOceanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetWaveHeading() {
    float ret = TritonOceanPINVOKE.Ocean_GetWaveHeading(swigCPtr);
    return ret;
  }

  public void EnableSpray(bool enable) {
    TritonOceanPINVOKE.Ocean_EnableSpray(swigCPtr, enable);
  }

  public bool SprayEnabled() {
    bool ret = TritonOceanPINVOKE.Ocean_SprayEnabled(swigCPtr);
    return ret;
  }

  public void SetRefractionColor(Vector3 refractionColor) {
    TritonOceanPINVOKE.Ocean_SetRefractionColor(swigCPtr, Vector3.getCPtr(refractionColor));
    if (TritonOceanPINVOKE.SWIGPendingException.Pending) throw TritonOceanPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning Vector3 view with no null check.
  /// </summary>
  public Vector3 GetRefractionColor() {
    Vector3 ret = new Vector3(TritonOceanPINVOKE.Ocean_GetRefractionColor(swigCPtr), false);
    return ret;
  }

  public void SetPlanarReflectionBlend(float blendPercent) {
    TritonOceanPINVOKE.Ocean_SetPlanarReflectionBlend(swigCPtr, blendPercent);
  }

  public float GetPlanarReflectionBlend() {
    float ret = TritonOceanPINVOKE.Ocean_GetPlanarReflectionBlend(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both matrices pass by handle; the boolean is returned after the pending-exception check.
  /// </summary>
  public bool ComputeReflectionMatrices(Matrix4 reflectionMatrix, Matrix3 textureMatrix) {
    bool ret = TritonOceanPINVOKE.Ocean_ComputeReflectionMatrices(swigCPtr, Matrix4.getCPtr(reflectionMatrix), Matrix3.getCPtr(textureMatrix));
    if (TritonOceanPINVOKE.SWIGPendingException.Pending) throw TritonOceanPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning Environment wrapper on each call, so disposing it only zeroes that
  /// wrapper's handle and leaves the native environment alive; a zero pointer returns null.
  /// </summary>
  public Environment GetEnvironment() {
    global::System.IntPtr cPtr = TritonOceanPINVOKE.Ocean_GetEnvironment(swigCPtr);
    Environment ret = (cPtr == global::System.IntPtr.Zero) ? null : new Environment(cPtr, false);
    return ret;
  }

  public bool IsCameraAboveWater() {
    bool ret = TritonOceanPINVOKE.Ocean_IsCameraAboveWater(swigCPtr);
    return ret;
  }

  public void SetDepthOffset(float offset) {
    TritonOceanPINVOKE.Ocean_SetDepthOffset(swigCPtr, offset);
  }

  public float GetDepthOffset() {
    float ret = TritonOceanPINVOKE.Ocean_GetDepthOffset(swigCPtr);
    return ret;
  }

  public void SetDisplacementDampingDistance(double distance) {
    TritonOceanPINVOKE.Ocean_SetDisplacementDampingDistance(swigCPtr, distance);
  }

  public double GetDisplacementDampingDistance() {
    double ret = TritonOceanPINVOKE.Ocean_GetDisplacementDampingDistance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Lock and Unlock forward to separate native calls. Nothing here pairs or tracks them, so
  /// balancing them is left to callers.
  /// </summary>
  public void Lock() {
    TritonOceanPINVOKE.Ocean_Lock(swigCPtr);
  }

  public void Unlock() {
    TritonOceanPINVOKE.Ocean_Unlock(swigCPtr);
  }

  /// <summary>
  /// Allocates a native ocean directly and owns it, unlike Create, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public Ocean() : this(TritonOceanPINVOKE.new_Ocean(), true) {
  }

}

}
