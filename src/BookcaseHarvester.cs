/*
 * Holds a native harvester built from an environment and three strings, and runs it over a set of
 * monads. The constructor creates the native object and owns it. process passes every argument as
 * a native handle and turns a pending native error into a thrown exception. Dispose, the finalizer
 * and swigRelease share the ownership flag, so the native object is deleted at most once.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class BookcaseHarvester : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BookcaseHarvester(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BookcaseHarvester(EmdrosEnv pEnv, string bookcase_OTN, string indexed_OTN, string indexed_feature_name_list) : this(csemdrosPINVOKE.new_BookcaseHarvester(EmdrosEnv.getCPtr(pEnv), bookcase_OTN, indexed_OTN, indexed_feature_name_list), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(BookcaseHarvester obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to another owner. Clearing the flag before Dispose stops Dispose from
  /// deleting it, and the untouched handle is returned. Throws if this wrapper does not own the
  /// object; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(BookcaseHarvester obj) {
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

  ~BookcaseHarvester() {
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
          csemdrosPINVOKE.delete_BookcaseHarvester(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void process(SetOfMonads substrate, StringList token_list, int largest_proximity, bool bReduceToSingleHitsWithinBookcases, BookcaseHitList result) {
    csemdrosPINVOKE.BookcaseHarvester_process(swigCPtr, SetOfMonads.getCPtr(substrate), StringList.getCPtr(token_list), largest_proximity, bReduceToSingleHitsWithinBookcases, BookcaseHitList.getCPtr(result));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
