/*
 * Keeps a parsed native JSON value's pointer, as the filter factories read it, and deletes it on
 * Dispose or finalization when owned.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native JSON value, as the JSON readers give it.
/// </summary>
public class JSONValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal JSONValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle here, so callers can pass null through.
  /// </summary>
  internal static HandleRef getCPtr(JSONValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(JSONValue obj) {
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

  ~JSONValue() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed whether or not it was owned, so a disposed wrapper never points at freed
  /// memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_JSONValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
