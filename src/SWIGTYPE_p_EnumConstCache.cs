/*
 * Holds a native pointer as a HandleRef for same-assembly callers; nothing here frees it.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_EnumConstCache {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_EnumConstCache(IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this wrapper keeps the wrapper reachable while a native call uses
    // the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_EnumConstCache() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_EnumConstCache obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_EnumConstCache obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
