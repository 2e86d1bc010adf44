/*
 * Declares the native entry points that managed ocean code calls, one static extern per exported
 * function, passing each object as a HandleRef and getting native objects back as bare IntPtr
 * values. A nested helper registers a callback with the native library so its argument checks can
 * store an ArgumentNullException in a per-thread slot, which Pending and Retrieve expose for
 * rethrowing once the native call returns. Registration rides on this class's static
 * initialization, so it happens before the first call through any of its members.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

class TritonOceanPINVOKE {

  /// <summary>
  /// Only its static constructor matters: constructing the instance below is what registers the
  /// callback.
  /// </summary>
  protected class SWIGExceptionHelper {
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Held in a static field so the delegate stays reachable; if it were collected, the native
    /// side would call through a function pointer to freed code.
    /// </summary>
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    [DllImport("Triton", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_TritonOcean")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_TritonOcean(ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// Records rather than throws, since an exception thrown inside a native callback would have to
    /// unwind through native frames.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      // ArgumentNullException takes the parameter name first, so the delegate's two strings are
      // swapped here; a second report before Retrieve replaces the first.
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Runs once per application domain, so the callback is registered exactly once for this
    /// module.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_TritonOcean(argumentNullDelegate);
    }
  }

  /// <summary>
  /// Its initializer runs when this class initializes, which forces the registration above before
  /// any extern here is called.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  public class SWIGPendingException {
    /// <summary>
    /// Each thread gets its own slot, so a failure on one thread is never seen by another; the null
    /// initializer only runs on one thread, which is harmless because null is the default anyway.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Reads and clears in one step, so each stored exception is handed out once; a later call
    /// returns null until the next Set.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Though empty, an explicit static constructor keeps the type from being marked beforefieldinit,
  /// so the field initializer above runs exactly on first use of a static member.
  /// </summary>
  static TritonOceanPINVOKE() {
  }

  /// <summary>
  /// HandleRef keeps the managed owner alive until the call returns, so a finalizer cannot free the
  /// native Ocean mid-call; after delete the pointer must not be passed anywhere else.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_delete_Ocean")]
  public static extern void delete_Ocean(HandleRef jarg1);
  /// <summary>
  /// The four Create variants differ only in how many trailing arguments follow the first handle,
  /// from three down to none.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Ocean_Create__SWIG_0")]
  public static extern IntPtr Ocean_Create__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3, bool jarg4);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_Create__SWIG_1")]
  public static extern IntPtr Ocean_Create__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_Create__SWIG_2")]
  public static extern IntPtr Ocean_Create__SWIG_2(HandleRef jarg1, int jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_Create__SWIG_3")]
  public static extern IntPtr Ocean_Create__SWIG_3(HandleRef jarg1);
  /// <summary>
  /// Draw follows the same pattern: a double after the handle, then zero to three bools dropped
  /// from the end.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Ocean_Draw__SWIG_0")]
  public static extern void Ocean_Draw__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3, bool jarg4, bool jarg5);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_Draw__SWIG_1")]
  public static extern void Ocean_Draw__SWIG_1(HandleRef jarg1, double jarg2, bool jarg3, bool jarg4);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_Draw__SWIG_2")]
  public static extern void Ocean_Draw__SWIG_2(HandleRef jarg1, double jarg2, bool jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_Draw__SWIG_3")]
  public static extern void Ocean_Draw__SWIG_3(HandleRef jarg1, double jarg2);
  /// <summary>
  /// bool parameters and results use default marshaling, a four-byte BOOL, so the native signatures
  /// must match that width.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Ocean_SetPatchShader__SWIG_0")]
  public static extern bool Ocean_SetPatchShader__SWIG_0(HandleRef jarg1, double jarg2, int jarg3, int jarg4, bool jarg5, HandleRef jarg6);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_SetPatchShader__SWIG_1")]
  public static extern bool Ocean_SetPatchShader__SWIG_1(HandleRef jarg1, double jarg2, int jarg3, int jarg4, bool jarg5);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_UnsetPatchShader__SWIG_0")]
  public static extern void Ocean_UnsetPatchShader__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_UnsetPatchShader__SWIG_1")]
  public static extern void Ocean_UnsetPatchShader__SWIG_1(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_UnsetPatchShader__SWIG_2")]
  public static extern void Ocean_UnsetPatchShader__SWIG_2(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_UpdateSimulation")]
  public static extern void Ocean_UpdateSimulation(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_D3D9DeviceLost")]
  public static extern void Ocean_D3D9DeviceLost(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_D3D9DeviceReset")]
  public static extern void Ocean_D3D9DeviceReset(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetChoppiness")]
  public static extern float Ocean_GetChoppiness(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_SetChoppiness")]
  public static extern void Ocean_SetChoppiness(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetLoopingPeriod")]
  public static extern float Ocean_GetLoopingPeriod(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_SetLoopingPeriod")]
  public static extern void Ocean_SetLoopingPeriod(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetDepth")]
  public static extern float Ocean_GetDepth(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_SetDepth")]
  public static extern void Ocean_SetDepth(HandleRef jarg1, float jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_EnableWireframe")]
  public static extern void Ocean_EnableWireframe(HandleRef jarg1, bool jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetFFTName")]
  public static extern string Ocean_GetFFTName(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetNumTriangles")]
  public static extern uint Ocean_GetNumTriangles(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetShaderObject")]
  public static extern IntPtr Ocean_GetShaderObject(HandleRef jarg1, int jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetWakeManager")]
  public static extern IntPtr Ocean_GetWakeManager(HandleRef jarg1);
  /// <summary>
  /// The five GetHeight forms share the ocean handle and four object handles and differ only in how
  /// many of four trailing bools they pass.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetHeight__SWIG_0")]
  public static extern bool Ocean_GetHeight__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, bool jarg6, bool jarg7, bool jarg8, bool jarg9);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetHeight__SWIG_1")]
  public static extern bool Ocean_GetHeight__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, bool jarg6, bool jarg7, bool jarg8);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetHeight__SWIG_2")]
  public static extern bool Ocean_GetHeight__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, bool jarg6, bool jarg7);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetHeight__SWIG_3")]
  public static extern bool Ocean_GetHeight__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, bool jarg6);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetHeight__SWIG_4")]
  public static extern bool Ocean_GetHeight__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetIntersection")]
  public static extern bool Ocean_GetIntersection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetWaveHeading")]
  public static extern float Ocean_GetWaveHeading(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_EnableSpray")]
  public static extern void Ocean_EnableSpray(HandleRef jarg1, bool jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_SprayEnabled")]
  public static extern bool Ocean_SprayEnabled(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_SetRefractionColor")]
  public static extern void Ocean_SetRefractionColor(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Like the other IntPtr results, this is a bare native pointer; whether a wrapper over it later
  /// deletes it depends on the ownership flag given to that wrapper, as in Vector3's internal
  /// constructor.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetRefractionColor")]
  public static extern IntPtr Ocean_GetRefractionColor(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_SetPlanarReflectionBlend")]
  public static extern void Ocean_SetPlanarReflectionBlend(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetPlanarReflectionBlend")]
  public static extern float Ocean_GetPlanarReflectionBlend(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_ComputeReflectionMatrices")]
  public static extern bool Ocean_ComputeReflectionMatrices(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetEnvironment")]
  public static extern IntPtr Ocean_GetEnvironment(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_IsCameraAboveWater")]
  public static extern bool Ocean_IsCameraAboveWater(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_SetDepthOffset")]
  public static extern void Ocean_SetDepthOffset(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetDepthOffset")]
  public static extern float Ocean_GetDepthOffset(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_SetDisplacementDampingDistance")]
  public static extern void Ocean_SetDisplacementDampingDistance(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_GetDisplacementDampingDistance")]
  public static extern double Ocean_GetDisplacementDampingDistance(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_Lock")]
  public static extern void Ocean_Lock(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_Ocean_Unlock")]
  public static extern void Ocean_Unlock(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_new_Ocean")]
  public static extern IntPtr new_Ocean();
  /// <summary>
  /// floatp wraps one native float: new_floatp allocates it, copy_floatp allocates it holding a
  /// value, floatp_assign and floatp_value write and read it, and delete_floatp frees it, so each
  /// allocation needs exactly one delete.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_new_floatp")]
  public static extern IntPtr new_floatp();
  [DllImport("Triton", EntryPoint="CSharp_copy_floatp")]
  public static extern IntPtr copy_floatp(float jarg1);
  [DllImport("Triton", EntryPoint="CSharp_delete_floatp")]
  public static extern void delete_floatp(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_floatp_assign")]
  public static extern void floatp_assign(HandleRef jarg1, float jarg2);
  [DllImport("Triton", EntryPoint="CSharp_floatp_value")]
  public static extern float floatp_value(HandleRef jarg1);

}

}
