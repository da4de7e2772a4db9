/*
 * Builds a native list of strings by appending and reads it back through an owned iterator. The
 * filter factory and the harvest calls take such lists, reading the items in the order they were
 * added. Dispose deletes the native list only when this wrapper owns it.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native list of strings.
/// </summary>
public class StringList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The public constructor creates an empty native list that this wrapper owns and deletes.
  /// </summary>
  public StringList() : this(csemdrosPINVOKE.new_StringList__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(StringList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(StringList obj) {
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

  ~StringList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Lists built by the constructor are owned, so they are deleted here, whether Dispose is called
  /// directly or the finalizer runs.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_StringList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void addStringBack(string str) {
    // Each string goes to the end, so the iterator returns items in insertion order, as the tests'
    // List and Strings helpers rely on.
    csemdrosPINVOKE.StringList_addStringBack(swigCPtr, str);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The iterator is owned by the returned wrapper, so the caller should dispose it.
  /// </summary>
  public StringListConstIterator const_iterator() {
    // The native iterator is created fresh on each call, so every iterator starts at the first
    // item.
    StringListConstIterator ret = new StringListConstIterator(csemdrosPINVOKE.StringList_const_iterator(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
