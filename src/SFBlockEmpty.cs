/*
 * Holds a native SFBlockEmpty object behind the EmdrosFTSStringFilter base. The public constructor
 * creates it as owned, getCPtr hands its handle to native calls, swigRelease gives ownership away,
 * and Dispose deletes the native object only while it is still owned, then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Emdros {

public class SFBlockEmpty : EmdrosFTSStringFilter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps this type's own pointer for
  /// delete_SFBlockEmpty.
  /// </summary>
  internal SFBlockEmpty(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.SFBlockEmpty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SFBlockEmpty() : this(csemdrosPINVOKE.new_SFBlockEmpty(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SFBlockEmpty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SFBlockEmpty obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the native delete, so the caller
      // now owns ptr.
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
          csemdrosPINVOKE.delete_SFBlockEmpty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
