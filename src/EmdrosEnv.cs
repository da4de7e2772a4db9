/*
 * Opens a native environment over a named database and keeps its pointer. The public constructor
 * creates and owns the native object, while the internal one wraps an existing pointer with the
 * ownership it is given. Dispose frees the native object only when it is owned.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native environment: a database connection with its output.
/// </summary>
public class EmdrosEnv : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EmdrosEnv(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Opens the initial database on the given backend, with output to standard output in the given
  /// kind.
  /// </summary>
  public EmdrosEnv(eOutputKind output_kind, eCharsets charset, string hostname, string user, string password, string initial_db, eBackendKind backend_kind) : this(csemdrosPINVOKE.new_EmdrosEnv__SWIG_2((int)output_kind, (int)charset, hostname, user, password, initial_db, (int)backend_kind), true) {
    // The chained constructor has already stored the returned pointer, so a native failure
    // reported here surfaces as a managed exception from an already built wrapper.
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(EmdrosEnv obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument gives a zero handle without throwing; a non-null wrapper that does not own its
  /// pointer throws instead.
  /// </summary>
  internal static HandleRef swigRelease(EmdrosEnv obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~EmdrosEnv() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted, so the finalizer and an explicit Dispose take the same
  /// path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_EmdrosEnv(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
