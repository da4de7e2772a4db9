/*
 * Wraps a native SFUpperCase object behind the EmdrosFTSStringFilter base and owns it from the
 * public constructor on. Native calls reach it through getCPtr, swigRelease gives the native
 * object to a new owner, and Dispose deletes it at most once before disposing the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Emdros {

public class SFUpperCase : EmdrosFTSStringFilter {
  private HandleRef swigCPtr;

  internal SFUpperCase(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.SFUpperCase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SFUpperCase() : this(csemdrosPINVOKE.new_SFUpperCase(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of a .NET
  /// exception being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(SFUpperCase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SFUpperCase obj) {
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
          csemdrosPINVOKE.delete_SFUpperCase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
