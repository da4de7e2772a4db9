namespace Emdros {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native output: a stream, a charset and an output kind that the print methods write in.
/// </summary>
public class EMdFOutput : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EMdFOutput(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The output writes to the given native stream, such as csemdros.KSTDOUT, in the given kind.
  /// </summary>
  public EMdFOutput(eCharsets charset, SWIGTYPE_p_std__ostream pStream, eOutputKind output_kind) : this(csemdrosPINVOKE.new_EMdFOutput__SWIG_1((int)charset, SWIGTYPE_p_std__ostream.getCPtr(pStream), (int)output_kind), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(EMdFOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(EMdFOutput obj) {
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

  ~EMdFOutput() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_EMdFOutput(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
