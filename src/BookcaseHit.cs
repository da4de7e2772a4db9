/*
 * Wraps a native record of three integers so .NET code can create, copy, read and write it. The
 * properties keep no managed copy: every get and set crosses into native code and then checks for
 * a pending native error. Wrappers made by either public constructor, or returned by
 * BookcaseHitListConstIterator.next and current, own their native object and delete it when
 * disposed.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class BookcaseHit : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BookcaseHit(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BookcaseHit(int bookcase_fm, int bookcase_lm, int hit_fm) : this(csemdrosPINVOKE.new_BookcaseHit__SWIG_0(bookcase_fm, bookcase_lm, hit_fm), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: other is passed as its native handle, so a null other reaches native code as
  /// a zero pointer.
  /// </summary>
  public BookcaseHit(BookcaseHit other) : this(csemdrosPINVOKE.new_BookcaseHit__SWIG_1(BookcaseHit.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(BookcaseHit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BookcaseHit obj) {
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

  /// <summary>
  /// The finalizer covers wrappers that were never disposed; Dispose suppresses it once the native
  /// object is already freed.
  /// </summary>
  ~BookcaseHit() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the native delete and the handle is zeroed afterwards. A later call
  /// from the finalizer or from swigRelease then finds nothing to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_BookcaseHit(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each of the three properties reads or writes the native field directly. Setting one changes
  /// the native record seen by every wrapper that holds the same handle.
  /// </summary>
  public int m_bookcase_fm {
    set {
      csemdrosPINVOKE.BookcaseHit_m_bookcase_fm_set(swigCPtr, value);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = csemdrosPINVOKE.BookcaseHit_m_bookcase_fm_get(swigCPtr);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_bookcase_lm {
    set {
      csemdrosPINVOKE.BookcaseHit_m_bookcase_lm_set(swigCPtr, value);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = csemdrosPINVOKE.BookcaseHit_m_bookcase_lm_get(swigCPtr);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_hit_fm {
    set {
      csemdrosPINVOKE.BookcaseHit_m_hit_fm_set(swigCPtr, value);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = csemdrosPINVOKE.BookcaseHit_m_hit_fm_get(swigCPtr);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
