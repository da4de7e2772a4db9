/*
 * Keeps a native flat sheaf's pointer and deletes the native object on Dispose or finalization
 * only when this wrapper owns it.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native flat sheaf, the result of GET OBJECTS and of flattening a sheaf.
/// </summary>
public class FlatSheaf : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FlatSheaf(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FlatSheaf obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves out here: the flag is cleared before Dispose, so the pointer is returned
  /// undeleted.
  /// </summary>
  internal static HandleRef swigRelease(FlatSheaf obj) {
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

  ~FlatSheaf() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from both Dispose and the finalizer; the zero check makes every call after the first a
  /// no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_FlatSheaf(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
