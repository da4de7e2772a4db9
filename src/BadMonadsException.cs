/*
 * Wraps a native exception object so .NET code can throw and catch it as an EmdrosException
 * subtype. Both public constructors create the native object and then rethrow any error the native
 * side left pending. getCPtr and swigRelease hand the native handle to other wrappers, and Dispose
 * frees it before passing control to the base class.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class BadMonadsException : EmdrosException {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the unconverted one for its
  /// own native calls.
  /// </summary>
  internal BadMonadsException(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.BadMonadsException_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BadMonadsException() : this(csemdrosPINVOKE.new_BadMonadsException__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public BadMonadsException(string message) : this(csemdrosPINVOKE.new_BadMonadsException__SWIG_1(message), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(BadMonadsException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BadMonadsException obj) {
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

  /// <summary>
  /// Runs under a lock and zeroes the handle, so a repeat call frees nothing; base.Dispose still
  /// runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_BadMonadsException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
 
}

}
