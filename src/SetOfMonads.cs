/*
 * Wraps a native set of int monads, built here from nothing, from a copy, from a compact string,
 * from one integer or from a first and last pair. Every method forwards this object's handle to a
 * native function, then checks for a pending native exception and rethrows it before returning, so
 * a result is only seen when no exception is pending. Sets returned by intersect, fillInsertRange
 * and fillGaps are new owned wrappers, while putme returns a stream wrapper that does not own its
 * stream. Native memory is freed once, through Dispose or the finalizer, unless swigRelease has
 * handed it off.
 */
using System;
using System.Runtime.InteropServices;

namespace Emdros {

public class SetOfMonads : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, which keeps the wrapper reachable, and so
  /// not finalized, for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native set, and cleared by swigRelease and by Dispose
  /// before the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Factory methods here pass true for fresh native results; with cMemoryOwn false, Dispose only
  /// zeroes the handle and never deletes.
  /// </summary>
  internal SetOfMonads(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SetOfMonads() : this(csemdrosPINVOKE.new_SetOfMonads__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes other's handle to the native copy constructor, and a null other becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  public SetOfMonads(SetOfMonads other) : this(csemdrosPINVOKE.new_SetOfMonads__SWIG_1(SetOfMonads.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If the native parser raises an exception for compactString, it is rethrown on the next line.
  /// </summary>
  public SetOfMonads(string compactString) : this(csemdrosPINVOKE.new_SetOfMonads__SWIG_2(compactString), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetOfMonads(string compactString, int first_monad) : this(csemdrosPINVOKE.new_SetOfMonads__SWIG_3(compactString, first_monad), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetOfMonads(int m) : this(csemdrosPINVOKE.new_SetOfMonads__SWIG_4(m), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// first and last are passed as given, and whether first greater than last is rejected or gives
  /// an empty set is decided natively.
  /// </summary>
  public SetOfMonads(int first, int last) : this(csemdrosPINVOKE.new_SetOfMonads__SWIG_5(first, last), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SetOfMonads obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native set to a new owner: it throws if this wrapper does not own the set, then
  /// clears ownership so Dispose skips the delete, then returns the handle copied before Dispose
  /// zeroed it. For example, releasing an owned set returns its pointer and leaves obj with a zero
  /// handle and no ownership.
  /// </summary>
  internal static HandleRef swigRelease(SetOfMonads obj) {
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
  /// The finalizer passes false, but Dispose(bool) never reads the flag, so an owned set that was
  /// never disposed is still deleted here.
  /// </summary>
  ~SetOfMonads() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from both deleting the native set. Ownership is
    // cleared before delete_SetOfMonads and the handle is zeroed after it, so every later call
    // finds nothing to do.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_SetOfMonads(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int first() {
    int ret = csemdrosPINVOKE.SetOfMonads_first(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int last() {
    int ret = csemdrosPINVOKE.SetOfMonads_last(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SOMConstIterator const_iterator() {
    // The iterator wrapper owns its own native iterator and must be disposed separately, because
    // this set's Dispose does not dispose it.
    SOMConstIterator ret = new SOMConstIterator(csemdrosPINVOKE.SetOfMonads_const_iterator(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__ostream putme(SWIGTYPE_p_std__ostream s) {
    // The returned stream wrapper is created with ownership false, so this call takes no
    // responsibility for deleting the stream.
    SWIGTYPE_p_std__ostream ret = new SWIGTYPE_p_std__ostream(csemdrosPINVOKE.SetOfMonads_putme(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(s)), false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = csemdrosPINVOKE.SetOfMonads_toString(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromString(string instr) {
    csemdrosPINVOKE.SetOfMonads_fromString(swigCPtr, instr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printConsole(EMdFOutput pOut) {
    csemdrosPINVOKE.SetOfMonads_printConsole(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printXML(EMdFOutput pOut) {
    csemdrosPINVOKE.SetOfMonads_printXML(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printJSON(EMdFOutput pOut) {
    csemdrosPINVOKE.SetOfMonads_printJSON(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other reaches native code as a zero pointer, because getCPtr maps null that way.
  /// </summary>
  public bool part_of(SetOfMonads other) {
    bool ret = csemdrosPINVOKE.SetOfMonads_part_of(swigCPtr, SetOfMonads.getCPtr(other));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool starts_in(SetOfMonads other) {
    bool ret = csemdrosPINVOKE.SetOfMonads_starts_in(swigCPtr, SetOfMonads.getCPtr(other));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// unionWith and difference return nothing, unlike intersect, which builds a new owned set from
  /// two inputs without touching either wrapper.
  /// </summary>
  public void unionWith(SetOfMonads other) {
    csemdrosPINVOKE.SetOfMonads_unionWith(swigCPtr, SetOfMonads.getCPtr(other));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void difference(SetOfMonads other) {
    csemdrosPINVOKE.SetOfMonads_difference(swigCPtr, SetOfMonads.getCPtr(other));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SetOfMonads intersect(SetOfMonads Aset, SetOfMonads Bset) {
    // Static: neither argument wrapper is changed here, and the result is a new wrapper that owns
    // its native set and needs its own Dispose.
    SetOfMonads ret = new SetOfMonads(csemdrosPINVOKE.SetOfMonads_intersect(SetOfMonads.getCPtr(Aset), SetOfMonads.getCPtr(Bset)), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool overlap(SetOfMonads Aset, SetOfMonads Bset) {
    // Only a bool comes back, so unlike intersect no set wrapper is allocated on the .NET side.
    bool ret = csemdrosPINVOKE.SetOfMonads_overlap(SetOfMonads.getCPtr(Aset), SetOfMonads.getCPtr(Bset));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addMSE(MonadSetElement mse) {
    csemdrosPINVOKE.SetOfMonads_addMSE(swigCPtr, MonadSetElement.getCPtr(mse));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(int monad) {
    csemdrosPINVOKE.SetOfMonads_add__SWIG_0(swigCPtr, monad);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(int first, int last) {
    csemdrosPINVOKE.SetOfMonads_add__SWIG_1(swigCPtr, first, last);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equals(SetOfMonads other) {
    bool ret = csemdrosPINVOKE.SetOfMonads_equals(swigCPtr, SetOfMonads.getCPtr(other));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getCardinality() {
    int ret = csemdrosPINVOKE.SetOfMonads_getCardinality(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMemberOf(int m) {
    bool ret = csemdrosPINVOKE.SetOfMonads_isMemberOf__SWIG_0(swigCPtr, m);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// hint_it's native handle goes with m to a separate native overload from the one-argument form.
  /// </summary>
  public bool isMemberOf(int m, SOMConstIterator hint_it) {
    bool ret = csemdrosPINVOKE.SetOfMonads_isMemberOf__SWIG_1(swigCPtr, m, SOMConstIterator.getCPtr(hint_it));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasMonadsInRange(int first_m, int last_m) {
    bool ret = csemdrosPINVOKE.SetOfMonads_hasMonadsInRange(swigCPtr, first_m, last_m);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasLargerGap(int than_this) {
    bool ret = csemdrosPINVOKE.SetOfMonads_hasLargerGap(swigCPtr, than_this);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = csemdrosPINVOKE.SetOfMonads_isEmpty(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeMSE(MonadSetElement mse) {
    csemdrosPINVOKE.SetOfMonads_removeMSE(swigCPtr, MonadSetElement.getCPtr(mse));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// m is passed by reference, so the native call can write a monad back into the caller's variable
  /// alongside the bool result.
  /// </summary>
  public bool gapExists(int Sm, ref int m) {
    bool ret = csemdrosPINVOKE.SetOfMonads_gapExists(swigCPtr, Sm, ref m);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void offset(int m) {
    csemdrosPINVOKE.SetOfMonads_offset(swigCPtr, m);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    csemdrosPINVOKE.SetOfMonads_clear(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetOfMonads fillInsertRange(int first, int last) {
    // Returns a separate owned wrapper built from the native result, so the caller has two sets to
    // dispose, this one and the result.
    SetOfMonads ret = new SetOfMonads(csemdrosPINVOKE.SetOfMonads_fillInsertRange(swigCPtr, first, last), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// toCompactString pairs with fromCompactString, and toCompactStringFM pairs with
  /// fromCompactStringFM, which also takes first_monad like the two-argument string constructor.
  /// </summary>
  public string toCompactString() {
    string ret = csemdrosPINVOKE.SetOfMonads_toCompactString(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromCompactString(string inStr) {
    csemdrosPINVOKE.SetOfMonads_fromCompactString(swigCPtr, inStr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public string toCompactStringFM() {
    string ret = csemdrosPINVOKE.SetOfMonads_toCompactStringFM(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromCompactStringFM(string inStr, int first_monad) {
    csemdrosPINVOKE.SetOfMonads_fromCompactStringFM(swigCPtr, inStr, first_monad);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasOnlyOneMSE() {
    bool ret = csemdrosPINVOKE.SetOfMonads_hasOnlyOneMSE(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SetOfMonads fillGaps(int min_gap) {
    // Like fillInsertRange, the result is a separate owned wrapper, and min_gap is passed as given
    // with no range check on this side.
    SetOfMonads ret = new SetOfMonads(csemdrosPINVOKE.SetOfMonads_fillGaps(swigCPtr, min_gap), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
