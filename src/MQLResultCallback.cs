/*
 * Wraps a native result-callback object in a managed handle so that managed code can create it,
 * pass it to native calls and free it. Each method forwards to csemdrosPINVOKE with the stored
 * handle. It then rethrows any exception the native side left pending, so a native error surfaces
 * as a managed exception once the call returns. The ownership flag decides whether disposal
 * deletes the native object. swigRelease hands that ownership to the caller and leaves this
 * wrapper holding a zero handle.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class MQLResultCallback : IDisposable {
  /// <summary>
  /// Native pointer, set to zero once disposed; wrapping it in a HandleRef keeps this object from
  /// being collected while a native call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; a derived wrapper reads and clears this
  /// same field.
  /// </summary>
  protected bool swigCMemOwn;

  internal MQLResultCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MQLResultCallback() : this(csemdrosPINVOKE.new_MQLResultCallback(), true) {
    if(csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MQLResultCallback obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose keeps Dispose from deleting the native object, so the
  /// returned pointer stays valid and its new holder owns it; throws when ownership was never held.
  /// </summary>
  internal static HandleRef swigRelease(MQLResultCallback obj) {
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

  ~MQLResultCallback() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock plus the zero check turn a repeated Dispose or a later finalizer run into a no-op,
    // and clearing the flag first means the native delete happens at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_MQLResultCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native side can change bStoreSheafInMemory through the ref argument as well as returning a
  /// result.
  /// </summary>
  public virtual bool startSheaf(ref bool bStoreSheafInMemory) {
    bool ret = csemdrosPINVOKE.MQLResultCallback_startSheaf(swigCPtr, ref bStoreSheafInMemory);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void endSheaf(bool bSheafWasFailed) {
    csemdrosPINVOKE.MQLResultCallback_endSheaf(swigCPtr, bSheafWasFailed);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null pLOS is passed on as a zero handle.
  /// </summary>
  public virtual bool nextLOS(ListOfStraws pLOS) {
    bool ret = csemdrosPINVOKE.MQLResultCallback_nextLOS(swigCPtr, ListOfStraws.getCPtr(pLOS));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool useResultAfterwards() {
    bool ret = csemdrosPINVOKE.MQLResultCallback_useResultAfterwards(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clean() {
    csemdrosPINVOKE.MQLResultCallback_clean(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
