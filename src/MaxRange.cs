/*
 * Wraps a native MaxRange object through P/Invoke calls into csemdrosPINVOKE, holding its pointer
 * in a HandleRef along with a flag for whether this wrapper owns the native memory. Both public
 * constructors create the native object and take ownership. Each method that calls native code
 * passes the pointer along and afterwards rethrows any exception the native side left pending.
 * Dispose, the finalizer and swigRelease coordinate so that only an owning wrapper deletes the
 * native object, and only once.
 */
namespace Emdros {
using System;
using System.Runtime.InteropServices;

public class MaxRange : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before deletion or
  /// on release so the delete never runs twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal MaxRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MaxRange(int max_range) : this(csemdrosPINVOKE.new_MaxRange__SWIG_0(max_range), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaxRange(SWIGTYPE_p_std__string pOTN, SWIGTYPE_p_std__string pSOMFeatureName) : this(csemdrosPINVOKE.new_MaxRange__SWIG_1(SWIGTYPE_p_std__string.getCPtr(pOTN), SWIGTYPE_p_std__string.getCPtr(pSOMFeatureName)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MaxRange obj) {
    // A null wrapper maps to a zero pointer instead of throwing, so callers can pass null through
    // to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(MaxRange obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so Dispose skips the delete, leaving the returned
      // pointer valid for the caller who now owns it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~MaxRange() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check-and-clear step atomic, so two threads disposing at once cannot both
    // delete the pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_MaxRange(swigCPtr);
        }
        // The handle is zeroed even when it is not owned, so any later Dispose finds nothing to
        // do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int getMaxRange() {
    int ret = csemdrosPINVOKE.MaxRange_getMaxRange(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void weed(MQLExecEnv pEE, ref bool bResult) {
    csemdrosPINVOKE.MaxRange_weed(swigCPtr, MQLExecEnv.getCPtr(pEE), ref bResult);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native call's bool and also lets the native side set bResult through the
  /// reference.
  /// </summary>
  public virtual bool symbol(MQLExecEnv pEE, ref bool bResult) {
    bool ret = csemdrosPINVOKE.MaxRange_symbol(swigCPtr, MQLExecEnv.getCPtr(pEE), ref bResult);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool type(MQLExecEnv pEE, ref bool bResult) {
    bool ret = csemdrosPINVOKE.MaxRange_type(swigCPtr, MQLExecEnv.getCPtr(pEE), ref bResult);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool monads(MQLExecEnv pEE, ref bool bResult) {
    bool ret = csemdrosPINVOKE.MaxRange_monads(swigCPtr, MQLExecEnv.getCPtr(pEE), ref bResult);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool exec(MQLExecEnv pEE) {
    bool ret = csemdrosPINVOKE.MaxRange_exec(swigCPtr, MQLExecEnv.getCPtr(pEE));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
