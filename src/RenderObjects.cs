/*
 * Wraps a native object built from an EmdrosEnv, a database name and JSON input. It is then asked
 * to process two integers, fm and lm, and return a document string or an error string. The four
 * constructors differ in two ways: the JSON arrives either as a JSONValue (pFetchInfo) or as a
 * string (JSON_stylesheet), and a stylesheet name is either added or left out. Each constructor
 * creates and owns the native object. Through Dispose or the finalizer, the native object is
 * deleted at most once.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class RenderObjects : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RenderObjects(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public RenderObjects(EmdrosEnv pEnv, string db_name, JSONValue pFetchInfo, string stylesheet) : this(csemdrosPINVOKE.new_RenderObjects__SWIG_0(EmdrosEnv.getCPtr(pEnv), db_name, JSONValue.getCPtr(pFetchInfo), stylesheet), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A call with a bare null as the third argument does not compile. Null converts to both
  /// JSONValue and string, so it matches this overload and the string overload equally; cast null
  /// to pick one.
  /// </summary>
  public RenderObjects(EmdrosEnv pEnv, string db_name, JSONValue pFetchInfo) : this(csemdrosPINVOKE.new_RenderObjects__SWIG_1(EmdrosEnv.getCPtr(pEnv), db_name, JSONValue.getCPtr(pFetchInfo)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenderObjects(EmdrosEnv pEnv, string db_name, string JSON_stylesheet, string stylesheet) : this(csemdrosPINVOKE.new_RenderObjects__SWIG_2(EmdrosEnv.getCPtr(pEnv), db_name, JSON_stylesheet, stylesheet), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenderObjects(EmdrosEnv pEnv, string db_name, string JSON_stylesheet) : this(csemdrosPINVOKE.new_RenderObjects__SWIG_3(EmdrosEnv.getCPtr(pEnv), db_name, JSON_stylesheet), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(RenderObjects obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(RenderObjects obj) {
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

  ~RenderObjects() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owned native object is deleted under the lock and the handle is zeroed, so repeated calls
  /// or a later finalizer run do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_RenderObjects(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes fm and lm unchanged to the native process call and returns its bool result as is.
  /// </summary>
  public bool process(int fm, int lm) {
    bool ret = csemdrosPINVOKE.RenderObjects_process(swigCPtr, fm, lm);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDocument() {
    string ret = csemdrosPINVOKE.RenderObjects_getDocument(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clean() {
    csemdrosPINVOKE.RenderObjects_clean(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native error text as a string. Like getDocument, it reads the object through the
  /// same handle that process uses.
  /// </summary>
  public string getError() {
    string ret = csemdrosPINVOKE.RenderObjects_getError(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
