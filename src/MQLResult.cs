/*
 * Wraps a native MQL result that derives from Table. Callers can ask which form the result takes,
 * fetch it as a sheaf, flat sheaf or table, print it, and flatten it. The base Table is built from
 * an upcast pointer, while this class keeps its own pointer for MQLResult calls. Both levels share
 * the inherited swigCMemOwn flag. Disposal deletes the native result through the MQLResult entry
 * point and then hands over to Table's own disposal.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class MQLResult : Table {
  /// <summary>
  /// The pointer typed as MQLResult, distinct from the upcast pointer given to the base
  /// constructor; every call in this class uses it.
  /// </summary>
  private HandleRef swigCPtr;

  internal MQLResult(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.MQLResult_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MQLResult() : this(csemdrosPINVOKE.new_MQLResult(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides Table.getCPtr, so code typed as MQLResult passes this class's pointer rather than the
  /// upcast one.
  /// </summary>
  internal new static HandleRef getCPtr(MQLResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new HandleRef swigRelease(MQLResult obj) {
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
  /// swigCMemOwn is cleared before the native delete, so it is already false by the time
  /// base.Dispose runs. The whole sequence holds the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_MQLResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool isSheaf() {
    bool ret = csemdrosPINVOKE.MQLResult_isSheaf(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isFlatSheaf() {
    bool ret = csemdrosPINVOKE.MQLResult_isFlatSheaf(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTable() {
    bool ret = csemdrosPINVOKE.MQLResult_isTable(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each getter wraps the returned pointer with ownership false and returns null for a zero
  /// pointer. A new wrapper is made on every call.
  /// </summary>
  public Sheaf getSheaf() {
    IntPtr cPtr = csemdrosPINVOKE.MQLResult_getSheaf(swigCPtr);
    Sheaf ret = (cPtr == IntPtr.Zero) ? null : new Sheaf(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlatSheaf getFlatSheaf() {
    IntPtr cPtr = csemdrosPINVOKE.MQLResult_getFlatSheaf(swigCPtr);
    FlatSheaf ret = (cPtr == IntPtr.Zero) ? null : new FlatSheaf(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Table getTable() {
    IntPtr cPtr = csemdrosPINVOKE.MQLResult_getTable(swigCPtr);
    Table ret = (cPtr == IntPtr.Zero) ? null : new Table(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void csout(EMdFOutput pOut) {
    csemdrosPINVOKE.MQLResult_csout(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: it writes through pOut without needing a result instance.
  /// </summary>
  public static void printDTD(EMdFOutput pOut) {
    csemdrosPINVOKE.MQLResult_printDTD(EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool flatten() {
    bool ret = csemdrosPINVOKE.MQLResult_flatten__SWIG_0(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the name list and the database as native pointers; getCPtr turns a null for either into
  /// a zero pointer.
  /// </summary>
  public bool flatten(StringList pObjectTypeNames, EMdFDB pDB) {
    bool ret = csemdrosPINVOKE.MQLResult_flatten__SWIG_1(swigCPtr, StringList.getCPtr(pObjectTypeNames), EMdFDB.getCPtr(pDB));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
