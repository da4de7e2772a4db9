/*
 * Wraps a native monad element, built either from a first and last bound or from a single monad.
 * It forwards comparisons (subsumes, equals, isBefore), the first and last bounds, in-place
 * shifting and console, XML and JSON printing to native code. Each call rethrows any exception the
 * native side left pending. Only an owning wrapper deletes its native element on Dispose or
 * finalization.
 */
namespace Emdros {
using System;
using System.Runtime.InteropServices;

public class MonadSetElement : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal MonadSetElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Both constructors create a native element owned by this wrapper. The bounds are passed with no
  /// check on the managed side.
  /// </summary>
  public MonadSetElement(int first, int last) : this(csemdrosPINVOKE.new_MonadSetElement__SWIG_0(first, last), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public MonadSetElement(int monad) : this(csemdrosPINVOKE.new_MonadSetElement__SWIG_1(monad), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MonadSetElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Used when the element is handed over: the handle is returned and the wrapper is emptied. An
  /// unowned wrapper throws rather than hand over memory it cannot free.
  /// </summary>
  internal static HandleRef swigRelease(MonadSetElement obj) {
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

  ~MonadSetElement() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle after delete_MonadSetElement is what makes later Dispose calls and the
  /// finalizer harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_MonadSetElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool subsumes(MonadSetElement other) {
    bool ret = csemdrosPINVOKE.MonadSetElement_subsumes(swigCPtr, MonadSetElement.getCPtr(other));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equals(MonadSetElement b) {
    // This lowercase equals is a separate method from Object.Equals, so == and Equals on two
    // wrappers still compare references, not monads.
    bool ret = csemdrosPINVOKE.MonadSetElement_equals(swigCPtr, MonadSetElement.getCPtr(b));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int first() {
    int ret = csemdrosPINVOKE.MonadSetElement_first(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int last() {
    int ret = csemdrosPINVOKE.MonadSetElement_last(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void offset(int m) {
    // Changes the native element in place through its handle and returns nothing, so any wrapper
    // holding the same pointer sees the shifted bounds.
    csemdrosPINVOKE.MonadSetElement_offset(swigCPtr, m);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printConsole(EMdFOutput pOut) {
    csemdrosPINVOKE.MonadSetElement_printConsole(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printXML(EMdFOutput pOut) {
    csemdrosPINVOKE.MonadSetElement_printXML(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printJSON(EMdFOutput pOut) {
    csemdrosPINVOKE.MonadSetElement_printJSON(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isBefore(MonadSetElement other) {
    bool ret = csemdrosPINVOKE.MonadSetElement_isBefore__SWIG_0(swigCPtr, MonadSetElement.getCPtr(other));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload compares against a single monad m instead of another element.
  /// </summary>
  public bool isBefore(int m) {
    bool ret = csemdrosPINVOKE.MonadSetElement_isBefore__SWIG_1(swigCPtr, m);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
