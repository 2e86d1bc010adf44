/*
 * Wraps a native ocean environment in a managed class. Each public method marshals its arguments,
 * calls the matching TritonEnvironmentPINVOKE entry point with the stored handle, and converts the
 * result back. The public constructor creates the native object and owns it; wrappers built from a
 * raw pointer free it only when created with ownership. Setters push lighting, maps, sea state,
 * visibility, units and camera matrices to the native side, and getters read them back. Calls that
 * pass a Vector3, Matrix3, Matrix4, BreakingWavesParameters or WindFetch check afterwards for an
 * exception the native layer left pending and rethrow it.
 */
namespace Triton {

using global::System;
using global::System.Runtime.InteropServices;

public class Environment : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. The HandleRef keeps the wrapper reachable until each
  /// P/Invoke call that uses it returns, so the finalizer cannot run in the middle of a call. It
  /// becomes zero once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is cleared before the delete, so a second
  /// Dispose or the finalizer never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. GetEnvironment passes false, giving a view that never frees
  /// the native environment; the public constructor passes true.
  /// </summary>
  internal Environment(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero HandleRef for null, so passing a null Environment (for example to Ocean.Create)
  /// hands a null pointer to native code instead of throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Environment obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Routes through Dispose so an owning wrapper that was never disposed still frees its native
  /// object.
  /// </summary>
  ~Environment() {
    Dispose();
  }

  /// <summary>
  /// Runs under the instance lock. The first call with a non-zero handle deletes the native object
  /// only if this wrapper owns it, then zeroes the handle, so later calls do nothing. Any method
  /// called after Dispose passes a zero handle to native code. SuppressFinalize runs on every call,
  /// so after an explicit Dispose the finalizer is skipped.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_Environment(swigCPtr);
        }
        // Zeroing happens for owning and non-owning wrappers alike, which detaches a view even
        // when nothing was deleted.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a fresh native environment and takes ownership of it; this constructor calls only
  /// new_Environment, and Initialize is a separate call.
  /// </summary>
  public Environment() : this(TritonEnvironmentPINVOKE.new_Environment(), true) {
  }

  /// <summary>
  /// Enums travel as their int values. The native int result is cast back to EnvironmentError
  /// without a range check, so an unknown code appears as an undefined enum value. A null
  /// ResourceLoader becomes a null pointer through getCPtr.
  /// </summary>
  public EnvironmentError Initialize(CoordinateSystem cs, Renderer ren, ResourceLoader rl, global::System.IntPtr device, bool hdr) {
    EnvironmentError ret = (EnvironmentError)TritonEnvironmentPINVOKE.Environment_Initialize__SWIG_0(swigCPtr, (int)cs, (int)ren, ResourceLoader.getCPtr(rl), device, hdr);
    return ret;
  }

  /// <summary>
  /// Omits hdr and calls a separate native entry point, which decides that value itself.
  /// </summary>
  public EnvironmentError Initialize(CoordinateSystem cs, Renderer ren, ResourceLoader rl, global::System.IntPtr device) {
    EnvironmentError ret = (EnvironmentError)TritonEnvironmentPINVOKE.Environment_Initialize__SWIG_1(swigCPtr, (int)cs, (int)ren, ResourceLoader.getCPtr(rl), device);
    return ret;
  }

  /// <summary>
  /// Omits both device and hdr; the native overload supplies them.
  /// </summary>
  public EnvironmentError Initialize(CoordinateSystem cs, Renderer ren, ResourceLoader rl) {
    EnvironmentError ret = (EnvironmentError)TritonEnvironmentPINVOKE.Environment_Initialize__SWIG_2(swigCPtr, (int)cs, (int)ren, ResourceLoader.getCPtr(rl));
    return ret;
  }

  public void SetLicenseCode(string userName, string registrationCode) {
    TritonEnvironmentPINVOKE.Environment_SetLicenseCode(swigCPtr, userName, registrationCode);
  }

  /// <summary>
  /// A zero native pointer yields null. Otherwise each call builds a new non-owning wrapper, so
  /// disposing it leaves the loader alive, and two calls return distinct wrapper objects over the
  /// same pointer.
  /// </summary>
  public ResourceLoader GetResourceLoader() {
    global::System.IntPtr cPtr = TritonEnvironmentPINVOKE.Environment_GetResourceLoader(swigCPtr);
    ResourceLoader ret = (cPtr == global::System.IntPtr.Zero) ? null : new ResourceLoader(cPtr, false);
    return ret;
  }

  public global::System.IntPtr GetDevice() {
    global::System.IntPtr ret = TritonEnvironmentPINVOKE.Environment_GetDevice(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both vectors go by handle. If the native layer recorded an exception during the call, it is
  /// rethrown here before returning.
  /// </summary>
  public void SetDirectionalLight(Vector3 direction, Vector3 color) {
    TritonEnvironmentPINVOKE.Environment_SetDirectionalLight(swigCPtr, Vector3.getCPtr(direction), Vector3.getCPtr(color));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAmbientLight(Vector3 color) {
    TritonEnvironmentPINVOKE.Environment_SetAmbientLight(swigCPtr, Vector3.getCPtr(color));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership false, so the Vector3 is a view this wrapper never
  /// deletes. There is no null check, so a zero pointer gives a Vector3 over zero rather than null.
  /// </summary>
  public Vector3 GetLightDirection() {
    Vector3 ret = new Vector3(TritonEnvironmentPINVOKE.Environment_GetLightDirection(swigCPtr), false);
    return ret;
  }

  public Vector3 GetDirectionalLightColor() {
    Vector3 ret = new Vector3(TritonEnvironmentPINVOKE.Environment_GetDirectionalLightColor(swigCPtr), false);
    return ret;
  }

  public Vector3 GetAmbientLightColor() {
    Vector3 ret = new Vector3(TritonEnvironmentPINVOKE.Environment_GetAmbientLightColor(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The cube map is an opaque native pointer passed unchanged; the matrix goes by handle, and a
  /// pending native exception is rethrown.
  /// </summary>
  public void SetEnvironmentMap(global::System.IntPtr cubeMap, Matrix3 textureMatrix) {
    TritonEnvironmentPINVOKE.Environment_SetEnvironmentMap__SWIG_0(swigCPtr, cubeMap, Matrix3.getCPtr(textureMatrix));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the raw cube map pointer, so there is no wrapper argument and no pending-exception
  /// check follows.
  /// </summary>
  public void SetEnvironmentMap(global::System.IntPtr cubeMap) {
    TritonEnvironmentPINVOKE.Environment_SetEnvironmentMap__SWIG_1(swigCPtr, cubeMap);
  }

  public global::System.IntPtr GetEnvironmentMap() {
    global::System.IntPtr ret = TritonEnvironmentPINVOKE.Environment_GetEnvironmentMap(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the Vector3 getters, this Matrix3 wrapper is created with ownership set to true.
  /// </summary>
  public Matrix3 GetEnvironmentMapMatrix() {
    Matrix3 ret = new Matrix3(TritonEnvironmentPINVOKE.Environment_GetEnvironmentMapMatrix(swigCPtr), true);
    return ret;
  }

  public void SetHeightMap(global::System.IntPtr pHeightMap, Matrix4 worldToTextureCoords) {
    TritonEnvironmentPINVOKE.Environment_SetHeightMap(swigCPtr, pHeightMap, Matrix4.getCPtr(worldToTextureCoords));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::System.IntPtr GetHeightMap() {
    global::System.IntPtr ret = TritonEnvironmentPINVOKE.Environment_GetHeightMap(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This Matrix4 wrapper is also created with ownership true, like the one from
  /// GetEnvironmentMapMatrix.
  /// </summary>
  public Matrix4 GetHeightMapMatrix() {
    Matrix4 ret = new Matrix4(TritonEnvironmentPINVOKE.Environment_GetHeightMapMatrix(swigCPtr), true);
    return ret;
  }

  public void SetBreakingWavesParameters(BreakingWavesParameters arg0) {
    TritonEnvironmentPINVOKE.Environment_SetBreakingWavesParameters(swigCPtr, BreakingWavesParameters.getCPtr(arg0));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper over the native parameters, with no null check.
  /// </summary>
  public BreakingWavesParameters GetBreakingWavesParameters() {
    BreakingWavesParameters ret = new BreakingWavesParameters(TritonEnvironmentPINVOKE.Environment_GetBreakingWavesParameters(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// normalDisplacementScale is forwarded as given. The two-argument overload below calls a
  /// different native entry point and leaves the scale to it.
  /// </summary>
  public void SetPlanarReflectionMap(global::System.IntPtr textureMap, Matrix3 textureMatrix, float normalDisplacementScale) {
    TritonEnvironmentPINVOKE.Environment_SetPlanarReflectionMap__SWIG_0(swigCPtr, textureMap, Matrix3.getCPtr(textureMatrix), normalDisplacementScale);
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPlanarReflectionMap(global::System.IntPtr textureMap, Matrix3 textureMatrix) {
    TritonEnvironmentPINVOKE.Environment_SetPlanarReflectionMap__SWIG_1(swigCPtr, textureMap, Matrix3.getCPtr(textureMatrix));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::System.IntPtr GetPlanarReflectionMap() {
    global::System.IntPtr ret = TritonEnvironmentPINVOKE.Environment_GetPlanarReflectionMap(swigCPtr);
    return ret;
  }

  public Matrix3 GetPlanarReflectionMapMatrix() {
    Matrix3 ret = new Matrix3(TritonEnvironmentPINVOKE.Environment_GetPlanarReflectionMapMatrix(swigCPtr), true);
    return ret;
  }

  public float GetPlanarReflectionDisplacementScale() {
    float ret = TritonEnvironmentPINVOKE.Environment_GetPlanarReflectionDisplacementScale(swigCPtr);
    return ret;
  }

  public void SimulateSeaState(double beaufortScale, double windDirection) {
    TritonEnvironmentPINVOKE.Environment_SimulateSeaState(swigCPtr, beaufortScale, windDirection);
  }

  public void AddWindFetch(WindFetch fetch) {
    TritonEnvironmentPINVOKE.Environment_AddWindFetch(swigCPtr, WindFetch.getCPtr(fetch));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearWindFetches() {
    TritonEnvironmentPINVOKE.Environment_ClearWindFetches(swigCPtr);
  }

  public void AddSwell(float waveLength, float waveHeight, float direction) {
    TritonEnvironmentPINVOKE.Environment_AddSwell(swigCPtr, waveLength, waveHeight, direction);
  }

  public void ClearSwells() {
    TritonEnvironmentPINVOKE.Environment_ClearSwells(swigCPtr);
  }

  public void SetDouglasSeaScale(int seaState, float windWaveDirection, int swellState, float swellDirection) {
    TritonEnvironmentPINVOKE.Environment_SetDouglasSeaScale(swigCPtr, seaState, windWaveDirection, swellState, swellDirection);
  }

  /// <summary>
  /// Being void, this method can report only through the three caller-supplied double-pointer
  /// wrappers handed to native code; a null wrapper becomes a null pointer through getCPtr.
  /// </summary>
  public void GetWind(Vector3 pos, SWIGTYPE_p_double windSpeed, SWIGTYPE_p_double windDirection, SWIGTYPE_p_double fetchLength) {
    TritonEnvironmentPINVOKE.Environment_GetWind(swigCPtr, Vector3.getCPtr(pos), SWIGTYPE_p_double.getCPtr(windSpeed), SWIGTYPE_p_double.getCPtr(windDirection), SWIGTYPE_p_double.getCPtr(fetchLength));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSeaLevel(double altitudeMSL) {
    TritonEnvironmentPINVOKE.Environment_SetSeaLevel(swigCPtr, altitudeMSL);
  }

  public double GetSeaLevel() {
    double ret = TritonEnvironmentPINVOKE.Environment_GetSeaLevel(swigCPtr);
    return ret;
  }

  public void SetAboveWaterVisibility(double visibility, Vector3 fogColor) {
    TritonEnvironmentPINVOKE.Environment_SetAboveWaterVisibility(swigCPtr, visibility, Vector3.getCPtr(fogColor));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Being void, this getter reports through the caller-supplied double pointer and Vector3, both
  /// passed by handle.
  /// </summary>
  public void GetAboveWaterVisibility(SWIGTYPE_p_double visibility, Vector3 fogColor) {
    TritonEnvironmentPINVOKE.Environment_GetAboveWaterVisibility(swigCPtr, SWIGTYPE_p_double.getCPtr(visibility), Vector3.getCPtr(fogColor));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBelowWaterVisibility(double visibility, Vector3 fogColor) {
    TritonEnvironmentPINVOKE.Environment_SetBelowWaterVisibility(swigCPtr, visibility, Vector3.getCPtr(fogColor));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetBelowWaterVisibility(SWIGTYPE_p_double visibility, Vector3 fogColor) {
    TritonEnvironmentPINVOKE.Environment_GetBelowWaterVisibility(swigCPtr, SWIGTYPE_p_double.getCPtr(visibility), Vector3.getCPtr(fogColor));
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWorldUnits(double worldUnits) {
    TritonEnvironmentPINVOKE.Environment_SetWorldUnits(swigCPtr, worldUnits);
  }

  public double GetWorldUnits() {
    double ret = TritonEnvironmentPINVOKE.Environment_GetWorldUnits(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast to CoordinateSystem without a range check; GetRenderer below does the
  /// same for Renderer.
  /// </summary>
  public CoordinateSystem GetCoordinateSystem() {
    CoordinateSystem ret = (CoordinateSystem)TritonEnvironmentPINVOKE.Environment_GetCoordinateSystem(swigCPtr);
    return ret;
  }

  public bool IsGeocentric() {
    bool ret = TritonEnvironmentPINVOKE.Environment_IsGeocentric(swigCPtr);
    return ret;
  }

  public Renderer GetRenderer() {
    Renderer ret = (Renderer)TritonEnvironmentPINVOKE.Environment_GetRenderer(swigCPtr);
    return ret;
  }

  public bool IsOpenGL() {
    bool ret = TritonEnvironmentPINVOKE.Environment_IsOpenGL(swigCPtr);
    return ret;
  }

  public bool IsDirectX() {
    bool ret = TritonEnvironmentPINVOKE.Environment_IsDirectX(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Hands the raw double pointer to native code as given. Unlike the Vector3 setters, no
  /// pending-exception check follows.
  /// </summary>
  public void SetCameraMatrix(SWIGTYPE_p_double m) {
    TritonEnvironmentPINVOKE.Environment_SetCameraMatrix(swigCPtr, SWIGTYPE_p_double.getCPtr(m));
  }

  public void SetProjectionMatrix(SWIGTYPE_p_double p) {
    TritonEnvironmentPINVOKE.Environment_SetProjectionMatrix(swigCPtr, SWIGTYPE_p_double.getCPtr(p));
  }

  /// <summary>
  /// Returns a non-owning pointer wrapper into native memory, or null when native returns zero; the
  /// type carries no element count.
  /// </summary>
  public SWIGTYPE_p_double GetCameraMatrix() {
    global::System.IntPtr cPtr = TritonEnvironmentPINVOKE.Environment_GetCameraMatrix(swigCPtr);
    SWIGTYPE_p_double ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_double GetProjectionMatrix() {
    global::System.IntPtr cPtr = TritonEnvironmentPINVOKE.Environment_GetProjectionMatrix(swigCPtr);
    SWIGTYPE_p_double ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_double GetCameraPosition() {
    global::System.IntPtr cPtr = TritonEnvironmentPINVOKE.Environment_GetCameraPosition(swigCPtr);
    SWIGTYPE_p_double ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This Vector3 wrapper is built with ownership true, unlike the one from GetLightDirection.
  /// </summary>
  public Vector3 GetUpVector() {
    Vector3 ret = new Vector3(TritonEnvironmentPINVOKE.Environment_GetUpVector(swigCPtr), true);
    return ret;
  }

  public Vector3 GetRightVector() {
    Vector3 ret = new Vector3(TritonEnvironmentPINVOKE.Environment_GetRightVector(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Key and value strings pass through unchanged; nothing is validated on this side.
  /// </summary>
  public void SetConfigOption(string key, string value) {
    TritonEnvironmentPINVOKE.Environment_SetConfigOption(swigCPtr, key, value);
  }

  public string GetConfigOption(string key) {
    string ret = TritonEnvironmentPINVOKE.Environment_GetConfigOption(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs before returning, so if an exception is thrown the native
  /// result is discarded.
  /// </summary>
  public bool CullSphere(Vector3 position, double radius) {
    bool ret = TritonEnvironmentPINVOKE.Environment_CullSphere(swigCPtr, Vector3.getCPtr(position), radius);
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetHDREnabled() {
    bool ret = TritonEnvironmentPINVOKE.Environment_GetHDREnabled(swigCPtr);
    return ret;
  }

  public void EnableOpenMP(bool enabled) {
    TritonEnvironmentPINVOKE.Environment_EnableOpenMP(swigCPtr, enabled);
  }

  public bool GetOpenMPEnabled() {
    bool ret = TritonEnvironmentPINVOKE.Environment_GetOpenMPEnabled(swigCPtr);
    return ret;
  }

  public float GetMaximumWaveHeight() {
    float ret = TritonEnvironmentPINVOKE.Environment_GetMaximumWaveHeight(swigCPtr);
    return ret;
  }

}

}
