/*
 * Wraps a native SFStopWords object created from a StringList and exposed as an
 * EmdrosFTSStringFilter. The wrapper owns the native filter from construction until swigRelease
 * transfers it or Dispose deletes it, and the StringList wrapper passed in is not disposed here.
 */
using System;
using System.Runtime.InteropServices;

namespace Emdros {

public class SFStopWords : EmdrosFTSStringFilter {
  private HandleRef swigCPtr;

  internal SFStopWords(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.SFStopWords_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Only the StringList's native handle is passed to the native constructor.
  /// </summary>
  public SFStopWords(StringList list_of_stop_words) : this(csemdrosPINVOKE.new_SFStopWords(StringList.getCPtr(list_of_stop_words)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SFStopWords obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SFStopWords obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both passing these checks and deleting the
    // native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_SFStopWords(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
