/*
 * Wraps a native pointer for handing to native calls; a null wrapper stands in for a zero pointer.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_long_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_long_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Identical to getCPtr: the caller gets the handle, and the wrapper keeps its pointer.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
