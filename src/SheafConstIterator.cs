/*
 * Wraps a native iterator over Straw objects, with owned native memory and cleanup backed by a
 * finalizer. hasNext, next and current forward the iterator's handle to native calls and rethrow
 * any pending native exception. next and current wrap each returned pointer in a Straw that does
 * not take ownership, or return null for a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Emdros {

public class SheafConstIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SheafConstIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SheafConstIterator() : this(csemdrosPINVOKE.new_SheafConstIterator__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the iterator through the native copy constructor, and a null other is sent as a zero
  /// pointer through getCPtr.
  /// </summary>
  public SheafConstIterator(SheafConstIterator other) : this(csemdrosPINVOKE.new_SheafConstIterator__SWIG_1(SheafConstIterator.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SheafConstIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SheafConstIterator obj) {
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

  ~SheafConstIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// disposing is never read, so the finalizer path deletes the native iterator exactly as an
  /// explicit Dispose does.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_SheafConstIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool hasNext() {
    bool ret = csemdrosPINVOKE.SheafConstIterator_hasNext(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Straw next() {
    IntPtr cPtr = csemdrosPINVOKE.SheafConstIterator_next(swigCPtr);
    // The Straw is created with cMemoryOwn false, so this wrapper does not take ownership of the
    // returned object, and the pending-exception check runs only after the wrapper is built.
    Straw ret = (cPtr == IntPtr.Zero) ? null : new Straw(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Straw current() {
    IntPtr cPtr = csemdrosPINVOKE.SheafConstIterator_current(swigCPtr);
    Straw ret = (cPtr == IntPtr.Zero) ? null : new Straw(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
