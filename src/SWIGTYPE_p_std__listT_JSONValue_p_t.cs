/*
 * Keeps a native pointer and returns it as a HandleRef, with a null wrapper standing for a zero
 * pointer.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__listT_JSONValue_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__listT_JSONValue_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For subclasses: starts with a zero pointer and no owning wrapper, which getCPtr returns
  /// unchanged.
  /// </summary>
  protected SWIGTYPE_p_std__listT_JSONValue_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__listT_JSONValue_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__listT_JSONValue_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
