/*
 * Holds a native indexer created from a source and a target environment, an output stream handle,
 * three strings and a string filter, and runs it over a set of monads. process returns the native
 * success flag, with or without the bEmitVacuum argument. errorMessage reads the native error
 * text. Ownership and disposal follow the same flag-and-handle rule as the other wrappers here.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class BookcaseIndexer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BookcaseIndexer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Every reference argument is converted with getCPtr, so a null environment, stream or filter is
  /// passed as a zero handle rather than rejected here.
  /// </summary>
  public BookcaseIndexer(EmdrosEnv pSourceEnv, EmdrosEnv pTargetEnv, SWIGTYPE_p_std__ostream pMQLOutStream, string bookcase_OTN, string indexed_OTN, string indexed_feature_name_list, EmdrosFTSStringFilter pStringFilter) : this(csemdrosPINVOKE.new_BookcaseIndexer(EmdrosEnv.getCPtr(pSourceEnv), EmdrosEnv.getCPtr(pTargetEnv), SWIGTYPE_p_std__ostream.getCPtr(pMQLOutStream), bookcase_OTN, indexed_OTN, indexed_feature_name_list, EmdrosFTSStringFilter.getCPtr(pStringFilter)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(BookcaseIndexer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BookcaseIndexer obj) {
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

  ~BookcaseIndexer() {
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
          csemdrosPINVOKE.delete_BookcaseIndexer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A false result and a pending native error are separate outcomes: the error is thrown, while
  /// false is simply returned for the caller to check.
  /// </summary>
  public virtual bool process(SetOfMonads substrate, bool bEmitVacuum) {
    bool ret = csemdrosPINVOKE.BookcaseIndexer_process__SWIG_0(swigCPtr, SetOfMonads.getCPtr(substrate), bEmitVacuum);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point that takes no bEmitVacuum, so the value used for it is set
  /// natively.
  /// </summary>
  public virtual bool process(SetOfMonads substrate) {
    bool ret = csemdrosPINVOKE.BookcaseIndexer_process__SWIG_1(swigCPtr, SetOfMonads.getCPtr(substrate));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string errorMessage() {
    string ret = csemdrosPINVOKE.BookcaseIndexer_errorMessage(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
