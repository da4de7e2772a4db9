/*
 * Wraps a native output callback, built from an MQLExecEnv and a flush setting, on top of the
 * MQLResultCallback wrapper. The base receives the upcast pointer for the same native object, and
 * this class keeps the derived pointer, so each layer holds its own handle. Overrides call the
 * derived native entry points. Disposal deletes through the derived entry point first, and only
 * then lets the base clear its handle.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class MQLResultCallbackOutput : MQLResultCallback {
  /// <summary>
  /// Hides the base field: this holds the derived pointer, while the base keeps the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  internal MQLResultCallbackOutput(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.MQLResultCallbackOutput_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null pEE becomes a zero handle; ownership of the new native object stays with this wrapper.
  /// </summary>
  public MQLResultCallbackOutput(MQLExecEnv pEE, bool bFlushAfterEveryResult) : this(csemdrosPINVOKE.new_MQLResultCallbackOutput(MQLExecEnv.getCPtr(pEE), bFlushAfterEveryResult), true) {
    if(csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base getCPtr and returns the derived pointer, not the upcast one the base version
  /// returns.
  /// </summary>
  internal static new HandleRef getCPtr(MQLResultCallbackOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Works like the base swigRelease but returns the derived pointer; with the shared flag already
  /// cleared, Dispose only zeroes both handles.
  /// </summary>
  internal static new HandleRef swigRelease(MQLResultCallbackOutput obj) {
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
  /// swigCMemOwn is the single field inherited from the base, so deleting here clears it and
  /// base.Dispose then only zeroes the base handle instead of deleting the object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_MQLResultCallbackOutput(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Calls the derived native entry point; the native side can still change bStoreSheafInMemory
  /// through the ref argument.
  /// </summary>
  public override bool startSheaf(ref bool bStoreSheafInMemory) {
    bool ret = csemdrosPINVOKE.MQLResultCallbackOutput_startSheaf(swigCPtr, ref bStoreSheafInMemory);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void endSheaf(bool bSheafWasFailed) {
    csemdrosPINVOKE.MQLResultCallbackOutput_endSheaf(swigCPtr, bSheafWasFailed);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool nextLOS(ListOfStraws pLOS) {
    bool ret = csemdrosPINVOKE.MQLResultCallbackOutput_nextLOS(swigCPtr, ListOfStraws.getCPtr(pLOS));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool useResultAfterwards() {
    bool ret = csemdrosPINVOKE.MQLResultCallbackOutput_useResultAfterwards(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with every method here, a pending native exception is rethrown after the call.
  /// </summary>
  public override void clean() {
    csemdrosPINVOKE.MQLResultCallbackOutput_clean(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
