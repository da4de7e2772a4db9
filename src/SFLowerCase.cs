/*
 * Wraps a native SFLowerCase object as an EmdrosFTSStringFilter, pairing a creating constructor
 * with disposal that checks ownership. getCPtr maps a null wrapper to a zero handle, swigRelease
 * hands the native object to a new owner, and Dispose frees it only while it is still owned.
 */
using System;
using System.Runtime.InteropServices;

namespace Emdros {

public class SFLowerCase : EmdrosFTSStringFilter {
  private HandleRef swigCPtr;

  internal SFLowerCase(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.SFLowerCase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SFLowerCase() : this(csemdrosPINVOKE.new_SFLowerCase(), true) {
    // An exception raised by the native constructor is stored as pending and rethrown here, after
    // the wrapper already exists.
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SFLowerCase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SFLowerCase obj) {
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
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_SFLowerCase(swigCPtr);
        }
        // Zeroing the handle makes any repeated Dispose call do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
