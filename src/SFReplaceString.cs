/*
 * Wraps a native SFReplaceString object built from two strings and used through the
 * EmdrosFTSStringFilter base. The constructor passes both strings to the native side and takes
 * ownership of the result, and swigRelease and Dispose keep a single owner so the native object is
 * deleted at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Emdros {

public class SFReplaceString : EmdrosFTSStringFilter {
  private HandleRef swigCPtr;

  internal SFReplaceString(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.SFReplaceString_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// string_to_replace and replacement go straight to the native constructor, and null or empty
  /// strings are not checked on this side.
  /// </summary>
  public SFReplaceString(string string_to_replace, string replacement) : this(csemdrosPINVOKE.new_SFReplaceString(string_to_replace, replacement), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SFReplaceString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SFReplaceString obj) {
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
          csemdrosPINVOKE.delete_SFReplaceString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after the native delete, when swigCMemOwn is already false.
      base.Dispose(disposing);
    }
  }

}

}
