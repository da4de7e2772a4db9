/*
 * Wraps the native MySQLEMdFDB, creating and owning it from host, user, password and database name
 * strings. It keeps its own typed handle on top of the upcast pointer held by EMdFDB. Disposal
 * deletes through the MySQLEMdFDB entry point, clears the shared ownership flag, and then calls
 * EMdFDB's disposal.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class MySQLEMdFDB : EMdFDB {
  private HandleRef swigCPtr;

  internal MySQLEMdFDB(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.MySQLEMdFDB_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MySQLEMdFDB(string host, string user, string passwd, string database_name) : this(csemdrosPINVOKE.new_MySQLEMdFDB(host, user, passwd, database_name), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal new static HandleRef getCPtr(MySQLEMdFDB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership and disposes, then returns the pointer typed as MySQLEMdFDB rather than the
  /// upcast base pointer.
  /// </summary>
  internal static new HandleRef swigRelease(MySQLEMdFDB obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_MySQLEMdFDB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
