/*
 * Declares native entry points of the Triton library, each bound by name to an exported function
 * prefixed CSharp_, apart from the callback registration. Objects go in as HandleRef values, which
 * keep the owning wrapper reachable until the call returns. Objects come back as raw IntPtr values
 * for the managed side to wrap, and enum values cross as int. A nested helper registers a callback
 * with the library during type initialization. That callback stores an ArgumentNullException in a
 * per-thread slot, and Retrieve hands it out once and clears it.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

class TritonEnvironmentPINVOKE {

  /// <summary>
  /// Turns native argument errors into managed exceptions. Its static constructor hands
  /// argumentNullDelegate to the library, so native code holding that callback can call
  /// SetPendingArgumentNullException with a message and a parameter name.
  /// </summary>
  protected class SWIGExceptionHelper {
    /// <summary>
    /// The callback's shape as native code sees it: a message and a parameter name, both marshaled
    /// as strings.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Kept in a static field so the delegate stays reachable while native code may keep the
    /// function pointer made from it. A delegate passed only inline can be collected while native
    /// code still holds its pointer.
    /// </summary>
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Registration entry point; it is the only import in this class without the CSharp_ prefix.
    /// </summary>
    [DllImport("Triton", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_TritonEnvironment")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_TritonEnvironment(ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// Records the exception in the per-thread slot instead of throwing. A call with message m and
    /// name p builds ArgumentNullException(p, m), so ParamName is p and the message includes m.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Runs once, before the first instance is created or a static member is used, so registration
    /// comes before any use of the helper.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_TritonEnvironment(argumentNullDelegate);
    }
  }

  /// <summary>
  /// Creating this instance during this class's type initialization forces the helper's static
  /// constructor, which performs the callback registration.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Per-thread slot for an exception raised from native code; Set overwrites any earlier one, and
  /// Retrieve returns it once and clears it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an exception recorded during one thread's
    /// native call is visible only to that thread. The null initializer runs for the first thread
    /// only, but null is also the default on every other thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// True while an exception has been Set on this thread and not yet taken by Retrieve.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// A second Set before Retrieve replaces the first exception, which is then no longer reachable
    /// here.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Returns null when nothing is pending, so a second call right after one that returned an
    /// exception also returns null.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// An explicit static constructor, even an empty one, makes the static fields above initialize at
  /// the first use of this class. Without it, the runtime may choose another time, so with it the
  /// callback is registered before the first native call made through here.
  /// </summary>
  static TritonEnvironmentPINVOKE() {
  }

  /// <summary>
  /// Each type's imports pair a delete taking the object's handle with a new returning a raw
  /// pointer. Instance members that follow take the object's handle as jarg1.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_delete_BreakingWavesParameters")]
  public static extern void delete_BreakingWavesParameters(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_new_BreakingWavesParameters")]
  public static extern IntPtr new_BreakingWavesParameters();
  /// <summary>
  /// BreakingWavesParameters scalars cross as 32-bit float in both directions.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_SetSteepness")]
  public static extern void BreakingWavesParameters_SetSteepness(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_SetWavelength")]
  public static extern void BreakingWavesParameters_SetWavelength(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_SetWavelengthVariance")]
  public static extern void BreakingWavesParameters_SetWavelengthVariance(HandleRef jarg1, float jarg2);
  /// <summary>
  /// The wave direction is passed by handle rather than as separate components, and its getter
  /// returns a raw pointer rather than a value.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_SetWaveDirection")]
  public static extern void BreakingWavesParameters_SetWaveDirection(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_SetAmplitude")]
  public static extern void BreakingWavesParameters_SetAmplitude(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_SetSurgeDepth")]
  public static extern void BreakingWavesParameters_SetSurgeDepth(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_SetSteepnessVariance")]
  public static extern void BreakingWavesParameters_SetSteepnessVariance(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_GetSteepness")]
  public static extern float BreakingWavesParameters_GetSteepness(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_GetWavelength")]
  public static extern float BreakingWavesParameters_GetWavelength(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_GetWavelengthVariance")]
  public static extern float BreakingWavesParameters_GetWavelengthVariance(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_GetWaveDirection")]
  public static extern IntPtr BreakingWavesParameters_GetWaveDirection(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_GetAmplitude")]
  public static extern float BreakingWavesParameters_GetAmplitude(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_GetSurgeDepth")]
  public static extern float BreakingWavesParameters_GetSurgeDepth(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_GetSteepnessVariance")]
  public static extern float BreakingWavesParameters_GetSteepnessVariance(HandleRef jarg1);
  /// <summary>
  /// Phase constant, ExpK and speed are read-only at this layer: no setter for them is declared
  /// here.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_GetPhaseConstant")]
  public static extern float BreakingWavesParameters_GetPhaseConstant(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_GetExpK")]
  public static extern float BreakingWavesParameters_GetExpK(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_BreakingWavesParameters_GetSpeed")]
  public static extern float BreakingWavesParameters_GetSpeed(HandleRef jarg1);
  /// <summary>
  /// Environment lifetime pair: new_Environment returns the native object's address and
  /// delete_Environment takes its handle.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_delete_Environment")]
  public static extern void delete_Environment(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_new_Environment")]
  public static extern IntPtr new_Environment();
  /// <summary>
  /// Initialize has three entry points that differ only in trailing parameters. _0 takes all six,
  /// _1 drops the final bool, and _2 also drops the IntPtr. That leaves the handle, two enum ints
  /// and the loader handle, the shape of Program's three-argument call.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_Initialize__SWIG_0")]
  public static extern int Environment_Initialize__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, IntPtr jarg5, bool jarg6);
  /// <summary>
  /// The int result reaches Program as EnvironmentError; with default numbering, 0 is SUCCEEDED and
  /// 3 is NO_DEVICE.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_Initialize__SWIG_1")]
  public static extern int Environment_Initialize__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, IntPtr jarg5);
  [DllImport("Triton", EntryPoint="CSharp_Environment_Initialize__SWIG_2")]
  public static extern int Environment_Initialize__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);
  /// <summary>
  /// Both strings use the default DllImport character set, CharSet.Ansi, so each reaches native
  /// code as a null-terminated 8-bit string.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetLicenseCode")]
  public static extern void Environment_SetLicenseCode(HandleRef jarg1, string jarg2, string jarg3);
  /// <summary>
  /// The resource loader and device come back as raw pointers for the managed side to wrap.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetResourceLoader")]
  public static extern IntPtr Environment_GetResourceLoader(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetDevice")]
  public static extern IntPtr Environment_GetDevice(HandleRef jarg1);
  /// <summary>
  /// Directional light takes two object handles after the environment, and ambient light takes one;
  /// each value is read back through its own getter as a raw pointer.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetDirectionalLight")]
  public static extern void Environment_SetDirectionalLight(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetAmbientLight")]
  public static extern void Environment_SetAmbientLight(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetLightDirection")]
  public static extern IntPtr Environment_GetLightDirection(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetDirectionalLightColor")]
  public static extern IntPtr Environment_GetDirectionalLightColor(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetAmbientLightColor")]
  public static extern IntPtr Environment_GetAmbientLightColor(HandleRef jarg1);
  /// <summary>
  /// The map crosses as a bare IntPtr, which, unlike a HandleRef, keeps no managed object reachable
  /// during the call. _0 adds a trailing handle that _1 omits.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetEnvironmentMap__SWIG_0")]
  public static extern void Environment_SetEnvironmentMap__SWIG_0(HandleRef jarg1, IntPtr jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetEnvironmentMap__SWIG_1")]
  public static extern void Environment_SetEnvironmentMap__SWIG_1(HandleRef jarg1, IntPtr jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetEnvironmentMap")]
  public static extern IntPtr Environment_GetEnvironmentMap(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetEnvironmentMapMatrix")]
  public static extern IntPtr Environment_GetEnvironmentMapMatrix(HandleRef jarg1);
  /// <summary>
  /// The height map follows the same pattern: a bare IntPtr for the map and a handle after it. The
  /// map and its matrix are read back by separate getters.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetHeightMap")]
  public static extern void Environment_SetHeightMap(HandleRef jarg1, IntPtr jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetHeightMap")]
  public static extern IntPtr Environment_GetHeightMap(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetHeightMapMatrix")]
  public static extern IntPtr Environment_GetHeightMapMatrix(HandleRef jarg1);
  /// <summary>
  /// Breaking-wave settings go in by handle and come back as a raw pointer.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetBreakingWavesParameters")]
  public static extern void Environment_SetBreakingWavesParameters(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetBreakingWavesParameters")]
  public static extern IntPtr Environment_GetBreakingWavesParameters(HandleRef jarg1);
  /// <summary>
  /// _0 adds a trailing float to _1's arguments, and a separate getter reads a float displacement
  /// scale back.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetPlanarReflectionMap__SWIG_0")]
  public static extern void Environment_SetPlanarReflectionMap__SWIG_0(HandleRef jarg1, IntPtr jarg2, HandleRef jarg3, float jarg4);
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetPlanarReflectionMap__SWIG_1")]
  public static extern void Environment_SetPlanarReflectionMap__SWIG_1(HandleRef jarg1, IntPtr jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetPlanarReflectionMap")]
  public static extern IntPtr Environment_GetPlanarReflectionMap(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetPlanarReflectionMapMatrix")]
  public static extern IntPtr Environment_GetPlanarReflectionMapMatrix(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetPlanarReflectionDisplacementScale")]
  public static extern float Environment_GetPlanarReflectionDisplacementScale(HandleRef jarg1);
  /// <summary>
  /// Program calls SimulateSeaState(5, 0.3), and both values arrive here as double.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SimulateSeaState")]
  public static extern void Environment_SimulateSeaState(HandleRef jarg1, double jarg2, double jarg3);
  /// <summary>
  /// Wind fetches are added one object at a time by handle and removed all together by
  /// ClearWindFetches; no per-fetch removal is declared.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_AddWindFetch")]
  public static extern void Environment_AddWindFetch(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Environment_ClearWindFetches")]
  public static extern void Environment_ClearWindFetches(HandleRef jarg1);
  /// <summary>
  /// AddSwell takes three floats, and Program passes 120, 1.5f and 0.3f; ClearSwells removes every
  /// swell at once, as ClearWindFetches does for wind fetches.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_AddSwell")]
  public static extern void Environment_AddSwell(HandleRef jarg1, float jarg2, float jarg3, float jarg4);
  [DllImport("Triton", EntryPoint="CSharp_Environment_ClearSwells")]
  public static extern void Environment_ClearSwells(HandleRef jarg1);
  /// <summary>
  /// The Douglas sea scale arguments alternate int, float, int, float after the handle.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetDouglasSeaScale")]
  public static extern void Environment_SetDouglasSeaScale(HandleRef jarg1, int jarg2, float jarg3, int jarg4, float jarg5);
  /// <summary>
  /// Takes five handles: the environment, a position and three output slots. Program passes
  /// one-element double arrays for the outputs and reads index 0 of each afterwards.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetWind")]
  public static extern void Environment_GetWind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  /// <summary>
  /// Sea level and world units cross as plain doubles in both directions.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetSeaLevel")]
  public static extern void Environment_SetSeaLevel(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetSeaLevel")]
  public static extern double Environment_GetSeaLevel(HandleRef jarg1);
  /// <summary>
  /// The visibility setters take a double and a handle. The getters take two handles and return
  /// nothing, so their results come back through the objects pointed to.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetAboveWaterVisibility")]
  public static extern void Environment_SetAboveWaterVisibility(HandleRef jarg1, double jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetAboveWaterVisibility")]
  public static extern void Environment_GetAboveWaterVisibility(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetBelowWaterVisibility")]
  public static extern void Environment_SetBelowWaterVisibility(HandleRef jarg1, double jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetBelowWaterVisibility")]
  public static extern void Environment_GetBelowWaterVisibility(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetWorldUnits")]
  public static extern void Environment_SetWorldUnits(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetWorldUnits")]
  public static extern double Environment_GetWorldUnits(HandleRef jarg1);
  /// <summary>
  /// Coordinate system and renderer return as int; with default enum numbering, FLAT_ZUP and OPENGL
  /// are both 0.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetCoordinateSystem")]
  public static extern int Environment_GetCoordinateSystem(HandleRef jarg1);
  /// <summary>
  /// These bool returns use default P/Invoke marshaling, a 4-byte Win32 BOOL, because no
  /// declaration in this class sets MarshalAs.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_IsGeocentric")]
  public static extern bool Environment_IsGeocentric(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetRenderer")]
  public static extern int Environment_GetRenderer(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_IsOpenGL")]
  public static extern bool Environment_IsOpenGL(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_IsDirectX")]
  public static extern bool Environment_IsDirectX(HandleRef jarg1);
  /// <summary>
  /// Camera and projection matrices are passed by handle; Program passes a 16-element double array
  /// built with doubleArray_setitem.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetCameraMatrix")]
  public static extern void Environment_SetCameraMatrix(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetProjectionMatrix")]
  public static extern void Environment_SetProjectionMatrix(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetCameraMatrix")]
  public static extern IntPtr Environment_GetCameraMatrix(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetProjectionMatrix")]
  public static extern IntPtr Environment_GetProjectionMatrix(HandleRef jarg1);
  /// <summary>
  /// Position, up and right vectors return raw pointers. Program treats the camera position as a
  /// double array and reads index 2.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetCameraPosition")]
  public static extern IntPtr Environment_GetCameraPosition(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetUpVector")]
  public static extern IntPtr Environment_GetUpVector(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetRightVector")]
  public static extern IntPtr Environment_GetRightVector(HandleRef jarg1);
  /// <summary>
  /// Options are string pairs, and GetConfigOption's string result is copied into a managed string
  /// by the default marshaler.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_SetConfigOption")]
  public static extern void Environment_SetConfigOption(HandleRef jarg1, string jarg2, string jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetConfigOption")]
  public static extern string Environment_GetConfigOption(HandleRef jarg1, string jarg2);
  /// <summary>
  /// The cull test takes a handle and a double and returns bool.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_CullSphere")]
  public static extern bool Environment_CullSphere(HandleRef jarg1, HandleRef jarg2, double jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetHDREnabled")]
  public static extern bool Environment_GetHDREnabled(HandleRef jarg1);
  /// <summary>
  /// OpenMP use is toggled by a bool and read back through GetOpenMPEnabled.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_EnableOpenMP")]
  public static extern void Environment_EnableOpenMP(HandleRef jarg1, bool jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetOpenMPEnabled")]
  public static extern bool Environment_GetOpenMPEnabled(HandleRef jarg1);
  /// <summary>
  /// The maximum wave height comes back as float; Program prints it with two decimals.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Environment_GetMaximumWaveHeight")]
  public static extern float Environment_GetMaximumWaveHeight(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_delete_Matrix3")]
  public static extern void delete_Matrix3(HandleRef jarg1);
  /// <summary>
  /// Identity is a static value: its getter takes no handle, and its setter takes only the value's
  /// handle; Matrix4 repeats this below.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Matrix3_Identity_set")]
  public static extern void Matrix3_Identity_set(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Matrix3_Identity_get")]
  public static extern IntPtr Matrix3_Identity_get();
  [DllImport("Triton", EntryPoint="CSharp_new_Matrix3__SWIG_0")]
  public static extern IntPtr new_Matrix3__SWIG_0();
  /// <summary>
  /// Nine doubles build a Matrix3; _0 takes none and _2 takes one handle.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_new_Matrix3__SWIG_1")]
  public static extern IntPtr new_Matrix3__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9);
  [DllImport("Triton", EntryPoint="CSharp_new_Matrix3__SWIG_2")]
  public static extern IntPtr new_Matrix3__SWIG_2(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Matrix3_ToFloatArray")]
  public static extern IntPtr Matrix3_ToFloatArray(HandleRef jarg1);
  /// <summary>
  /// Rotation builders about x, y and z take one double each, FromXYZ takes three, and all return
  /// nothing.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Matrix3_FromRx")]
  public static extern void Matrix3_FromRx(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Matrix3_FromRy")]
  public static extern void Matrix3_FromRy(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Matrix3_FromRz")]
  public static extern void Matrix3_FromRz(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Matrix3_FromXYZ")]
  public static extern void Matrix3_FromXYZ(HandleRef jarg1, double jarg2, double jarg3, double jarg4);
  /// <summary>
  /// Matrix3_Transpose returns a raw pointer, while Matrix4_Transpose below returns void.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Matrix3_Transpose")]
  public static extern IntPtr Matrix3_Transpose(HandleRef jarg1);
  /// <summary>
  /// Element storage is set and read as one block by handle, not element by element.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Matrix3_elem_set")]
  public static extern void Matrix3_elem_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Matrix3_elem_get")]
  public static extern IntPtr Matrix3_elem_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_delete_Matrix4")]
  public static extern void delete_Matrix4(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Matrix4_Identity_set")]
  public static extern void Matrix4_Identity_set(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Matrix4_Identity_get")]
  public static extern IntPtr Matrix4_Identity_get();
  [DllImport("Triton", EntryPoint="CSharp_new_Matrix4__SWIG_0")]
  public static extern IntPtr new_Matrix4__SWIG_0();
  /// <summary>
  /// Sixteen doubles build a Matrix4; _0 takes none and _2 takes one handle.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_new_Matrix4__SWIG_1")]
  public static extern IntPtr new_Matrix4__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, double jarg13, double jarg14, double jarg15, double jarg16);
  [DllImport("Triton", EntryPoint="CSharp_new_Matrix4__SWIG_2")]
  public static extern IntPtr new_Matrix4__SWIG_2(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Matrix4_ToFloatArray")]
  public static extern IntPtr Matrix4_ToFloatArray(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Matrix4_Transpose")]
  public static extern void Matrix4_Transpose(HandleRef jarg1);
  /// <summary>
  /// InverseCramers and GetRow return raw pointers, and GetRow takes an int index.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Matrix4_InverseCramers")]
  public static extern IntPtr Matrix4_InverseCramers(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Matrix4_GetRow")]
  public static extern IntPtr Matrix4_GetRow(HandleRef jarg1, int jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Matrix4_elem_set")]
  public static extern void Matrix4_elem_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Matrix4_elem_get")]
  public static extern IntPtr Matrix4_elem_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_delete_ResourceLoader")]
  public static extern void delete_ResourceLoader(HandleRef jarg1);
  /// <summary>
  /// _0 takes the path and a bool, while _1 takes only the path; SetResourceDirPath pairs up the
  /// same way. Program constructs a loader with a directory string.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_new_ResourceLoader__SWIG_0")]
  public static extern IntPtr new_ResourceLoader__SWIG_0(string jarg1, bool jarg2);
  [DllImport("Triton", EntryPoint="CSharp_new_ResourceLoader__SWIG_1")]
  public static extern IntPtr new_ResourceLoader__SWIG_1(string jarg1);
  [DllImport("Triton", EntryPoint="CSharp_ResourceLoader_SetResourceDirPath__SWIG_0")]
  public static extern void ResourceLoader_SetResourceDirPath__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("Triton", EntryPoint="CSharp_ResourceLoader_SetResourceDirPath__SWIG_1")]
  public static extern void ResourceLoader_SetResourceDirPath__SWIG_1(HandleRef jarg1, string jarg2);
  /// <summary>
  /// Returns the directory as a string, which Program prints next to the Initialize result.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_ResourceLoader_GetResourceDirPath")]
  public static extern string ResourceLoader_GetResourceDirPath(HandleRef jarg1);
  /// <summary>
  /// LoadResource takes two strings, a handle and a bool and reports success as bool; FreeResource
  /// takes one string.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_ResourceLoader_LoadResource")]
  public static extern bool ResourceLoader_LoadResource(HandleRef jarg1, string jarg2, string jarg3, HandleRef jarg4, bool jarg5);
  [DllImport("Triton", EntryPoint="CSharp_ResourceLoader_FreeResource")]
  public static extern void ResourceLoader_FreeResource(HandleRef jarg1, string jarg2);
  [DllImport("Triton", EntryPoint="CSharp_delete_SwellDescription")]
  public static extern void delete_SwellDescription(HandleRef jarg1);
  /// <summary>
  /// The SwellDescription fields wavelength, height and direction each have a float setter and a
  /// float getter.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_SwellDescription_wavelength_set")]
  public static extern void SwellDescription_wavelength_set(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_SwellDescription_wavelength_get")]
  public static extern float SwellDescription_wavelength_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_SwellDescription_height_set")]
  public static extern void SwellDescription_height_set(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_SwellDescription_height_get")]
  public static extern float SwellDescription_height_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_SwellDescription_direction_set")]
  public static extern void SwellDescription_direction_set(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_SwellDescription_direction_get")]
  public static extern float SwellDescription_direction_get(HandleRef jarg1);
  /// <summary>
  /// The constructor is declared after the field accessors but follows the same rule: new returns a
  /// raw pointer.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_new_SwellDescription")]
  public static extern IntPtr new_SwellDescription();
  [DllImport("Triton", EntryPoint="CSharp_delete_TBoundingBox")]
  public static extern void delete_TBoundingBox(HandleRef jarg1);
  /// <summary>
  /// TBoundingBox constructors take nothing, two handles or six doubles; Contains takes a handle
  /// and returns bool.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_new_TBoundingBox__SWIG_0")]
  public static extern IntPtr new_TBoundingBox__SWIG_0();
  [DllImport("Triton", EntryPoint="CSharp_new_TBoundingBox__SWIG_1")]
  public static extern IntPtr new_TBoundingBox__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_new_TBoundingBox__SWIG_2")]
  public static extern IntPtr new_TBoundingBox__SWIG_2(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6);
  [DllImport("Triton", EntryPoint="CSharp_TBoundingBox_Contains")]
  public static extern bool TBoundingBox_Contains(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// m_vMin and m_vMax are set by handle and read back as raw pointers.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_TBoundingBox_m_vMin_set")]
  public static extern void TBoundingBox_m_vMin_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_TBoundingBox_m_vMin_get")]
  public static extern IntPtr TBoundingBox_m_vMin_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_TBoundingBox_m_vMax_set")]
  public static extern void TBoundingBox_m_vMax_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_TBoundingBox_m_vMax_get")]
  public static extern IntPtr TBoundingBox_m_vMax_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_delete_Vector4")]
  public static extern void delete_Vector4(HandleRef jarg1);
  /// <summary>
  /// Vector4 constructors take four doubles, one handle or nothing; Dot takes two handles and
  /// returns double.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_new_Vector4__SWIG_0")]
  public static extern IntPtr new_Vector4__SWIG_0(double jarg1, double jarg2, double jarg3, double jarg4);
  [DllImport("Triton", EntryPoint="CSharp_new_Vector4__SWIG_1")]
  public static extern IntPtr new_Vector4__SWIG_1(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_new_Vector4__SWIG_2")]
  public static extern IntPtr new_Vector4__SWIG_2();
  [DllImport("Triton", EntryPoint="CSharp_Vector4_Dot")]
  public static extern double Vector4_Dot(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Each component x, y, z and w has its own double setter and getter.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Vector4_x_set")]
  public static extern void Vector4_x_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Vector4_x_get")]
  public static extern double Vector4_x_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Vector4_y_set")]
  public static extern void Vector4_y_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Vector4_y_get")]
  public static extern double Vector4_y_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Vector4_z_set")]
  public static extern void Vector4_z_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Vector4_z_get")]
  public static extern double Vector4_z_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Vector4_w_set")]
  public static extern void Vector4_w_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Vector4_w_get")]
  public static extern double Vector4_w_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_delete_WindFetch")]
  public static extern void delete_WindFetch(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_new_WindFetch")]
  public static extern IntPtr new_WindFetch();
  /// <summary>
  /// SetWind takes two doubles, SetLocalization two handles and SetFetchLength one double.
  /// ClearLocalization and ClearFetchLength take only the fetch's handle.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_WindFetch_SetWind")]
  public static extern void WindFetch_SetWind(HandleRef jarg1, double jarg2, double jarg3);
  [DllImport("Triton", EntryPoint="CSharp_WindFetch_SetLocalization")]
  public static extern void WindFetch_SetLocalization(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_WindFetch_SetFetchLength")]
  public static extern void WindFetch_SetFetchLength(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WindFetch_ClearLocalization")]
  public static extern void WindFetch_ClearLocalization(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WindFetch_ClearFetchLength")]
  public static extern void WindFetch_ClearFetchLength(HandleRef jarg1);
  /// <summary>
  /// Has the same five-handle shape as Environment_GetWind: the fetch, a position and three output
  /// slots.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_WindFetch_GetWindAtLocation")]
  public static extern void WindFetch_GetWindAtLocation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  /// <summary>
  /// Vector3 constructors take three doubles or nothing; Program uses both, with the empty one as
  /// GetHeight's last argument.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_new_Vector3__SWIG_0")]
  public static extern IntPtr new_Vector3__SWIG_0(double jarg1, double jarg2, double jarg3);
  [DllImport("Triton", EntryPoint="CSharp_new_Vector3__SWIG_1")]
  public static extern IntPtr new_Vector3__SWIG_1();
  [DllImport("Triton", EntryPoint="CSharp_delete_Vector3")]
  public static extern void delete_Vector3(HandleRef jarg1);
  /// <summary>
  /// x, y and z each have a double setter and getter; Program reads x from the ship's position and
  /// stern.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Vector3_x_set")]
  public static extern void Vector3_x_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Vector3_x_get")]
  public static extern double Vector3_x_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Vector3_y_set")]
  public static extern void Vector3_y_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Vector3_y_get")]
  public static extern double Vector3_y_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Vector3_z_set")]
  public static extern void Vector3_z_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Vector3_z_get")]
  public static extern double Vector3_z_get(HandleRef jarg1);
  /// <summary>
  /// Takes the element count; TritonEnvironment maps a returned zero pointer to null.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_new_doubleArray")]
  public static extern IntPtr new_doubleArray(int jarg1);
  [DllImport("Triton", EntryPoint="CSharp_delete_doubleArray")]
  public static extern void delete_doubleArray(HandleRef jarg1);
  /// <summary>
  /// The index crosses as int; Program uses 0 for single values and 0 to 15 for the camera matrix.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_doubleArray_getitem")]
  public static extern double doubleArray_getitem(HandleRef jarg1, int jarg2);
  [DllImport("Triton", EntryPoint="CSharp_doubleArray_setitem")]
  public static extern void doubleArray_setitem(HandleRef jarg1, int jarg2, double jarg3);

}

}
