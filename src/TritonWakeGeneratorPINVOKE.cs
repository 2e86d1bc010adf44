/*
 * Declares the native entry points for wake generators and their parameter blocks. A generator is
 * created from two object handles, updated with two more handles and two doubles, queried for
 * position, velocity and distance, and freed with delete_WakeGenerator. The parameter block is a
 * separate native object made by new_WakeGeneratorParameters, filled through per-field _set calls,
 * read back through _get calls, and passed to a generator by handle through
 * WakeGenerator_SetParameters. The nested exception helper registers its own callback so native
 * argument checks can leave an ArgumentNullException in a per-thread slot for rethrow after the
 * call.
 */
namespace Triton {

using System;
using System.Runtime.InteropServices;

class TritonWakeGeneratorPINVOKE {

  /// <summary>
  /// Exists for its static constructor: building the instance below registers the callback, once,
  /// for this module's entry points.
  /// </summary>
  protected class SWIGExceptionHelper {
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Static so the delegate outlives every native call that might use it; a collected delegate
    /// would leave the native side calling into freed code.
    /// </summary>
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    [DllImport("Triton", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_TritonWakeGenerator")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_TritonWakeGenerator(ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// Called from native code during a failing call; it stores rather than throws, since an
    /// exception cannot safely unwind back through the native frames.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      // Arguments are swapped deliberately: ArgumentNullException takes the parameter name before
      // the message.
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_TritonWakeGenerator(argumentNullDelegate);
    }
  }

  /// <summary>
  /// Created during this class's static initialization, which the explicit static constructor below
  /// ties to the first use of any static member, so registration precedes the first native call.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Same per-thread slot as in the ocean module but a separate type, so an exception set through
  /// this module's helper is only visible through this module's Pending and Retrieve.
  /// </summary>
  public class SWIGPendingException {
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
    /// Set replaces whatever is pending; Retrieve returns the stored exception and empties the
    /// slot, so a second Retrieve without a new Set yields null.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Though empty, its presence alone fixes the field initializers to run on first use of a static
  /// member.
  /// </summary>
  static TritonWakeGeneratorPINVOKE() {
  }

  /// <summary>
  /// Frees the native generator; HandleRef keeps its managed owner reachable until the call
  /// completes, so a finalizer cannot free it mid-call.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_delete_WakeGenerator")]
  public static extern void delete_WakeGenerator(HandleRef jarg1);
  /// <summary>
  /// Takes two object handles and returns a bare pointer to the new native generator.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_new_WakeGenerator")]
  public static extern IntPtr new_WakeGenerator(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Two object handles come first, then two doubles in a fixed order; swapping the doubles would
  /// still compile, since both have the same type.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_Update")]
  public static extern void WakeGenerator_Update(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_ClearWakes")]
  public static extern void WakeGenerator_ClearWakes(HandleRef jarg1);
  /// <summary>
  /// Position getters return bare pointers; a managed wrapper over one decides deletion through its
  /// ownership flag, as Vector3's internal constructor shows, and with false it leaves the native
  /// memory alone.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_GetPosition")]
  public static extern IntPtr WakeGenerator_GetPosition(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_GetSternPosition")]
  public static extern IntPtr WakeGenerator_GetSternPosition(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_GetVelocity")]
  public static extern double WakeGenerator_GetVelocity(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_HasPropWash")]
  public static extern bool WakeGenerator_HasPropWash(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_SetLODDistance")]
  public static extern void WakeGenerator_SetLODDistance(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_GetLODDistance")]
  public static extern double WakeGenerator_GetLODDistance(HandleRef jarg1);
  /// <summary>
  /// Hands back a bare pointer to a parameter block that the field accessors below can read
  /// through; SetParameters takes a block by handle instead.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_GetParameters")]
  public static extern IntPtr WakeGenerator_GetParameters(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_SetParameters")]
  public static extern void WakeGenerator_SetParameters(HandleRef jarg1, HandleRef jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_OceanDestroyed")]
  public static extern void WakeGenerator_OceanDestroyed(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_GetMaxWakeNumber")]
  public static extern int WakeGenerator_GetMaxWakeNumber(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGenerator_GetDistanceTravelled")]
  public static extern double WakeGenerator_GetDistanceTravelled(HandleRef jarg1);
  /// <summary>
  /// Frees a parameter block made by new_WakeGeneratorParameters; the block is its own native
  /// object, created and deleted through its own entry points, apart from any generator.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_delete_WakeGeneratorParameters")]
  public static extern void delete_WakeGeneratorParameters(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_new_WakeGeneratorParameters")]
  public static extern IntPtr new_WakeGeneratorParameters();
  /// <summary>
  /// Each field below has a _set taking the block handle and a value and a _get returning it;
  /// sprayEffects and propWash are bools, numHullSprays is an int, and every other field is a
  /// double. The bools cross as default four-byte BOOL values, so the native accessors must use an
  /// int-sized type.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_sprayEffects_set")]
  public static extern void WakeGeneratorParameters_sprayEffects_set(HandleRef jarg1, bool jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_sprayEffects_get")]
  public static extern bool WakeGeneratorParameters_sprayEffects_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_bowSprayOffset_set")]
  public static extern void WakeGeneratorParameters_bowSprayOffset_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_bowSprayOffset_get")]
  public static extern double WakeGeneratorParameters_bowSprayOffset_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_sprayVelocityScale_set")]
  public static extern void WakeGeneratorParameters_sprayVelocityScale_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_sprayVelocityScale_get")]
  public static extern double WakeGeneratorParameters_sprayVelocityScale_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_spraySizeScale_set")]
  public static extern void WakeGeneratorParameters_spraySizeScale_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_spraySizeScale_get")]
  public static extern double WakeGeneratorParameters_spraySizeScale_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_bowWaveOffset_set")]
  public static extern void WakeGeneratorParameters_bowWaveOffset_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_bowWaveOffset_get")]
  public static extern double WakeGeneratorParameters_bowWaveOffset_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_bowWaveScale_set")]
  public static extern void WakeGeneratorParameters_bowWaveScale_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_bowWaveScale_get")]
  public static extern double WakeGeneratorParameters_bowWaveScale_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_bowWaveMax_set")]
  public static extern void WakeGeneratorParameters_bowWaveMax_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_bowWaveMax_get")]
  public static extern double WakeGeneratorParameters_bowWaveMax_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_bowSize_set")]
  public static extern void WakeGeneratorParameters_bowSize_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_bowSize_get")]
  public static extern double WakeGeneratorParameters_bowSize_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_sternWaveOffset_set")]
  public static extern void WakeGeneratorParameters_sternWaveOffset_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_sternWaveOffset_get")]
  public static extern double WakeGeneratorParameters_sternWaveOffset_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_length_set")]
  public static extern void WakeGeneratorParameters_length_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_length_get")]
  public static extern double WakeGeneratorParameters_length_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_beamWidth_set")]
  public static extern void WakeGeneratorParameters_beamWidth_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_beamWidth_get")]
  public static extern double WakeGeneratorParameters_beamWidth_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_draft_set")]
  public static extern void WakeGeneratorParameters_draft_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_draft_get")]
  public static extern double WakeGeneratorParameters_draft_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_propWash_set")]
  public static extern void WakeGeneratorParameters_propWash_set(HandleRef jarg1, bool jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_propWash_get")]
  public static extern bool WakeGeneratorParameters_propWash_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_propWashOffset_set")]
  public static extern void WakeGeneratorParameters_propWashOffset_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_propWashOffset_get")]
  public static extern double WakeGeneratorParameters_propWashOffset_get(HandleRef jarg1);
  /// <summary>
  /// The declaration puts no range on the count, so a negative or very large int crosses unchanged.
  /// </summary>
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_numHullSprays_set")]
  public static extern void WakeGeneratorParameters_numHullSprays_set(HandleRef jarg1, int jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_numHullSprays_get")]
  public static extern int WakeGeneratorParameters_numHullSprays_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_hullSprayStartOffset_set")]
  public static extern void WakeGeneratorParameters_hullSprayStartOffset_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_hullSprayStartOffset_get")]
  public static extern double WakeGeneratorParameters_hullSprayStartOffset_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_hullSprayEndOffset_set")]
  public static extern void WakeGeneratorParameters_hullSprayEndOffset_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_hullSprayEndOffset_get")]
  public static extern double WakeGeneratorParameters_hullSprayEndOffset_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_hullSprayScale_set")]
  public static extern void WakeGeneratorParameters_hullSprayScale_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_hullSprayScale_get")]
  public static extern double WakeGeneratorParameters_hullSprayScale_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_hullSpraySizeScale_set")]
  public static extern void WakeGeneratorParameters_hullSpraySizeScale_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_hullSpraySizeScale_get")]
  public static extern double WakeGeneratorParameters_hullSpraySizeScale_get(HandleRef jarg1);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_hullSprayVerticalOffset_set")]
  public static extern void WakeGeneratorParameters_hullSprayVerticalOffset_set(HandleRef jarg1, double jarg2);
  [DllImport("Triton", EntryPoint="CSharp_WakeGeneratorParameters_hullSprayVerticalOffset_get")]
  public static extern double WakeGeneratorParameters_hullSprayVerticalOffset_get(HandleRef jarg1);

}

}
