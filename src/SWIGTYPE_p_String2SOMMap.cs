/*
 * Carries a native pointer for passing back into native calls; the class only stores and hands out
 * the handle.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_String2SOMMap {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_String2SOMMap(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_String2SOMMap() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null yields a zero-pointer handle, letting callers pass a missing object.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_String2SOMMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_String2SOMMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
