/*
 * Wraps a native MQL execution environment behind a managed handle and exposes its fields as
 * properties that read or write the native object on every access. The public constructor creates
 * a new native object from a database and an output object and owns it. The internal constructor
 * adopts an existing pointer with whatever ownership flag the caller chooses. After every native
 * call the code checks csemdrosPINVOKE.SWIGPendingException, so an error raised on the native side
 * surfaces as a managed exception right after that call. Disposal, the finalizer and swigRelease
 * share swigCPtr and swigCMemOwn so that the native object is deleted at most once.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class MQLExecEnv : IDisposable {
  /// <summary>
  /// Dispose sets this to a zero handle. HandleRef keeps this wrapper reachable for the length of
  /// each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is cleared before deletion or on
  /// release, so a second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  internal MQLExecEnv(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null pMyDB or pMyOut reaches the native constructor as a zero pointer, because getCPtr maps
  /// null to IntPtr.Zero.
  /// </summary>
  public MQLExecEnv(EMdFDB pMyDB, EMdFOutput pMyOut) : this(csemdrosPINVOKE.new_MQLExecEnv(EMdFDB.getCPtr(pMyDB), EMdFOutput.getCPtr(pMyOut)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls without exposing swigCPtr; null is passed
  /// as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(MQLExecEnv obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the raw pointer to the caller. Ownership is cleared first, so the following Dispose only
  /// zeroes the handle and skips the native delete, leaving deletion to whoever took the pointer.
  /// Throws when this wrapper does not own the object.
  /// </summary>
  internal static HandleRef swigRelease(MQLExecEnv obj) {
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

  ~MQLExecEnv() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the check, the delete and the reset together. After the first run the handle is
  /// zero, so later calls, including the finalizer, do nothing. A non-owning wrapper only drops its
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_MQLExecEnv(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool m_bContinueExecution {
    set {
      csemdrosPINVOKE.MQLExecEnv_m_bContinueExecution_set(swigCPtr, value);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = csemdrosPINVOKE.MQLExecEnv_m_bContinueExecution_get(swigCPtr);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public MQLResultCallback pCallback {
    set {
      csemdrosPINVOKE.MQLExecEnv_pCallback_set(swigCPtr, MQLResultCallback.getCPtr(value));
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = csemdrosPINVOKE.MQLExecEnv_pCallback_get(swigCPtr);
      // Each read builds a new wrapper with the ownership flag set to false. A zero pointer yields
      // null instead of a wrapper.
      MQLResultCallback ret = (cPtr == IntPtr.Zero) ? null : new MQLResultCallback(cPtr, false);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Statement pStatement {
    set {
      csemdrosPINVOKE.MQLExecEnv_pStatement_set(swigCPtr, Statement.getCPtr(value));
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = csemdrosPINVOKE.MQLExecEnv_pStatement_get(swigCPtr);
      Statement ret = (cPtr == IntPtr.Zero) ? null : new Statement(cPtr, false);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Static: it reads and writes one native value with no instance handle, so every MQLExecEnv
  /// shares it.
  /// </summary>
  public static Sheaf m_EmptySheaf {
    set {
      csemdrosPINVOKE.MQLExecEnv_m_EmptySheaf_set(Sheaf.getCPtr(value));
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = csemdrosPINVOKE.MQLExecEnv_m_EmptySheaf_get();
      Sheaf ret = (cPtr == IntPtr.Zero) ? null : new Sheaf(cPtr, false);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public EMdFDB pDB {
    set {
      csemdrosPINVOKE.MQLExecEnv_pDB_set(swigCPtr, EMdFDB.getCPtr(value));
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = csemdrosPINVOKE.MQLExecEnv_pDB_get(swigCPtr);
      EMdFDB ret = (cPtr == IntPtr.Zero) ? null : new EMdFDB(cPtr, false);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public EMdFOutput pOut {
    set {
      csemdrosPINVOKE.MQLExecEnv_pOut_set(swigCPtr, EMdFOutput.getCPtr(value));
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = csemdrosPINVOKE.MQLExecEnv_pOut_get(swigCPtr);
      EMdFOutput ret = (cPtr == IntPtr.Zero) ? null : new EMdFOutput(cPtr, false);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public MQLError pError {
    set {
      csemdrosPINVOKE.MQLExecEnv_pError_set(swigCPtr, MQLError.getCPtr(value));
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = csemdrosPINVOKE.MQLExecEnv_pError_get(swigCPtr);
      MQLError ret = (cPtr == IntPtr.Zero) ? null : new MQLError(cPtr, false);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int nCompilerStage {
    set {
      csemdrosPINVOKE.MQLExecEnv_nCompilerStage_set(swigCPtr, value);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = csemdrosPINVOKE.MQLExecEnv_nCompilerStage_get(swigCPtr);
      if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public void clean() {
    csemdrosPINVOKE.MQLExecEnv_clean(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
