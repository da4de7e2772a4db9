/*
 * Wraps a native list-of-straws object behind a managed handle and forwards every call through
 * csemdrosPINVOKE, then rethrows any exception the native side left pending. The swigCMemOwn flag
 * decides whether Dispose or the finalizer deletes the native object, and swigRelease hands that
 * duty to another holder. Results come back in three forms: iterator wrappers that own their
 * native iterators, counts and emptiness checks, or console, XML and JSON output written into an
 * EMdFOutput.
 */
namespace Emdros {
using System;
using System.Runtime.InteropServices;

public class ListOfStraws : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be finalized while
  /// a native call that received the handle is still running. It is reset to a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal ListOfStraws(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Copies other into a new native object that this wrapper owns. A null other is passed as a zero
  /// pointer, as getCPtr shows.
  /// </summary>
  public ListOfStraws(ListOfStraws other) : this(csemdrosPINVOKE.new_ListOfStraws(ListOfStraws.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(ListOfStraws obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the owner flag before calling Dispose, so Dispose only zeroes the handle and leaves the
  /// native object alive for whoever receives the returned pointer. A wrapper that does not own its
  /// object throws instead.
  /// </summary>
  internal static HandleRef swigRelease(ListOfStraws obj) {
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

  ~ListOfStraws() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock, and the zero-handle check turns a second call into a no-op, so an explicit
  /// Dispose followed by the finalizer cannot delete twice. The disposing argument is not
  /// consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_ListOfStraws(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SheafIterator iterator() {
    // The iterator wrapper is created with ownership of its native iterator, so disposing it frees
    // that iterator.
    SheafIterator ret = new SheafIterator(csemdrosPINVOKE.ListOfStraws_iterator(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SheafConstIterator const_iterator() {
    SheafConstIterator ret = new SheafConstIterator(csemdrosPINVOKE.ListOfStraws_const_iterator(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = csemdrosPINVOKE.ListOfStraws_isEmpty(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int size() {
    int ret = csemdrosPINVOKE.ListOfStraws_size(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void printLOSStartConsole(EMdFOutput pOut) {
    csemdrosPINVOKE.ListOfStraws_printLOSStartConsole(EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void printLOSEndConsole(EMdFOutput pOut) {
    csemdrosPINVOKE.ListOfStraws_printLOSEndConsole(EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printConsole(EMdFOutput pOut, bool bPrintStartAndEnd) {
    csemdrosPINVOKE.ListOfStraws_printConsole__SWIG_0(swigCPtr, EMdFOutput.getCPtr(pOut), bPrintStartAndEnd);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printConsole(EMdFOutput pOut) {
    csemdrosPINVOKE.ListOfStraws_printConsole__SWIG_1(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printXML(EMdFOutput pOut) {
    csemdrosPINVOKE.ListOfStraws_printXML(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printJSON(EMdFOutput pOut) {
    csemdrosPINVOKE.ListOfStraws_printJSON(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
