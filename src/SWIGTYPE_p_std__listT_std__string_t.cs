/*
 * Stores a native pointer inside a HandleRef and lets same-assembly code read it back for native
 * calls.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__listT_std__string_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__listT_std__string_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__listT_std__string_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__listT_std__string_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the same handle as getCPtr; the stored pointer is left in place, not cleared.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_std__listT_std__string_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
