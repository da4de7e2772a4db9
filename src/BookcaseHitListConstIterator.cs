/*
 * Wraps a native iterator over a list of hits and returns each hit as its own BookcaseHit wrapper.
 * It can be built empty, over a whole list, over an offset and limit window of a list, or as a
 * copy of another iterator; BookcaseHitList.const_iterator also returns one. hasNext, next and
 * current each make one native call and rethrow any pending native error.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class BookcaseHitListConstIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BookcaseHitListConstIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BookcaseHitListConstIterator() : this(csemdrosPINVOKE.new_BookcaseHitListConstIterator__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list is passed only as a native handle; this wrapper keeps no managed reference to it.
  /// </summary>
  public BookcaseHitListConstIterator(BookcaseHitList pMotherHitList) : this(csemdrosPINVOKE.new_BookcaseHitListConstIterator__SWIG_1(BookcaseHitList.getCPtr(pMotherHitList)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// OFFSET and LIMIT go to native code unchecked, so negative values are not rejected here.
  /// </summary>
  public BookcaseHitListConstIterator(BookcaseHitList pMotherHitList, int OFFSET, int LIMIT) : this(csemdrosPINVOKE.new_BookcaseHitListConstIterator__SWIG_2(BookcaseHitList.getCPtr(pMotherHitList), OFFSET, LIMIT), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public BookcaseHitListConstIterator(BookcaseHitListConstIterator other) : this(csemdrosPINVOKE.new_BookcaseHitListConstIterator__SWIG_3(BookcaseHitListConstIterator.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(BookcaseHitListConstIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BookcaseHitListConstIterator obj) {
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

  ~BookcaseHitListConstIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_BookcaseHitListConstIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool hasNext() {
    bool ret = csemdrosPINVOKE.BookcaseHitListConstIterator_hasNext(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer as a new BookcaseHit that owns it, so the caller should
  /// dispose every hit returned. Two calls yield two separate wrappers.
  /// </summary>
  public BookcaseHit next() {
    BookcaseHit ret = new BookcaseHit(csemdrosPINVOKE.BookcaseHitListConstIterator_next(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// current wraps its result the same way as next, giving a separate owning BookcaseHit on each
  /// call.
  /// </summary>
  public BookcaseHit current() {
    BookcaseHit ret = new BookcaseHit(csemdrosPINVOKE.BookcaseHitListConstIterator_current(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
