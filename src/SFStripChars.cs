/*
 * Wraps a native SFStripChars object, built either with no arguments or from a string of
 * characters, and exposed as an EmdrosFTSStringFilter. Both public constructors go through the
 * internal one, which stores this type's pointer and gives the upcast pointer to the base.
 * Ownership then follows the same release and dispose rules as the other filters.
 */
using System;
using System.Runtime.InteropServices;

namespace Emdros {

public class SFStripChars : EmdrosFTSStringFilter {
  private HandleRef swigCPtr;

  internal SFStripChars(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.SFStripChars_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form calls a separate native overload, and which characters it uses, if any,
  /// is decided natively.
  /// </summary>
  public SFStripChars() : this(csemdrosPINVOKE.new_SFStripChars__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// chars_to_strip is passed as given, with no null or empty check here.
  /// </summary>
  public SFStripChars(string chars_to_strip) : this(csemdrosPINVOKE.new_SFStripChars__SWIG_1(chars_to_strip), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SFStripChars obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SFStripChars obj) {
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
          csemdrosPINVOKE.delete_SFStripChars(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
