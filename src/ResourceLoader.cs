/*
 * Wraps a native resource loader: a handle plus a flag saying whether this wrapper owns the native
 * object. Public constructors create it and take ownership, and the internal one adopts a pointer.
 * Each method forwards the handle to a native call, and Dispose or the finalizer deletes owned
 * memory at most once.
 */
namespace Triton {
public class ResourceLoader : System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call; after Dispose it
  /// holds a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ResourceLoader(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ResourceLoader obj) {
    // Null becomes a zero handle rather than an exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ResourceLoader() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the delete call, so a repeat Dispose or the later finalizer
        // cannot delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_ResourceLoader(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ResourceLoader(string resourceDirPath, bool useAddDllDirectory) : this(TritonEnvironmentPINVOKE.new_ResourceLoader__SWIG_0(resourceDirPath, useAddDllDirectory), true) {
  }

  public ResourceLoader(string resourceDirPath) : this(TritonEnvironmentPINVOKE.new_ResourceLoader__SWIG_1(resourceDirPath), true) {
  }

  public virtual void SetResourceDirPath(string path, bool useAddDllDirectory) {
    TritonEnvironmentPINVOKE.ResourceLoader_SetResourceDirPath__SWIG_0(swigCPtr, path, useAddDllDirectory);
  }

  public virtual void SetResourceDirPath(string path) {
    TritonEnvironmentPINVOKE.ResourceLoader_SetResourceDirPath__SWIG_1(swigCPtr, path);
  }

  public virtual string GetResourceDirPath() {
    string ret = TritonEnvironmentPINVOKE.ResourceLoader_GetResourceDirPath(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the other methods here, this one rethrows an exception recorded during the native call.
  /// </summary>
  public virtual bool LoadResource(string pathName, string data, SWIGTYPE_p_unsigned_int dataLen, bool text) {
    bool ret = TritonEnvironmentPINVOKE.ResourceLoader_LoadResource(swigCPtr, pathName, data, SWIGTYPE_p_unsigned_int.getCPtr(dataLen), text);
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void FreeResource(string data) {
    TritonEnvironmentPINVOKE.ResourceLoader_FreeResource(swigCPtr, data);
  }

}
}
