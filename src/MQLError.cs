/*
 * Wraps a native MQL error holder: the parameterless constructor creates and owns a fresh native
 * object, getError reads its message as a managed string and clearError resets it. Each call
 * rethrows any exception left pending by native code. Ownership and disposal follow the
 * flag-and-lock pattern, so disposing twice is harmless.
 */
namespace Emdros {
using System;
using System.Runtime.InteropServices;

public class MQLError : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal MQLError(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MQLError() : this(csemdrosPINVOKE.new_MQLError(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MQLError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own the native object. Otherwise it returns the old handle
  /// after disposing the wrapper without deleting the native object.
  /// </summary>
  internal static HandleRef swigRelease(MQLError obj) {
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

  ~MQLError() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_MQLError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void clearError() {
    csemdrosPINVOKE.MQLError_clearError(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getError() {
    string ret = csemdrosPINVOKE.MQLError_getError(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
