/*
 * Exposes native Emdros query results to C# as disposable wrappers: a Sheaf's iterator yields
 * Straws, a Straw's iterator yields MatchedObjects, and a SetOfMonads is walked either by element
 * or by single monad. Each wrapper holds a native pointer plus an ownership flag, and only an
 * owning wrapper deletes its native object on Dispose or finalization. Objects handed out by
 * next(), current() and getResult are borrowed, so their memory stays with the container they came
 * from. After every native call a pending-exception slot is checked, so a native error surfaces as
 * a managed exception once the call returns.
 */
namespace Emdros {
   using System;
   using System.Runtime.InteropServices;


public class Sheaf : IDisposable {
  /// <summary>
  /// Wrapping the pointer with this as the HandleRef wrapper keeps the managed object reachable
  /// during each P/Invoke call, so the finalizer cannot delete the native sheaf while native code
  /// is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; false for borrowed pointers or after
  /// ownership was handed away by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Only wraps an existing pointer and makes no native call; cMemoryOwn decides whether this
  /// wrapper later frees it.
  /// </summary>
  internal Sheaf(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Builds a native copy of other that this wrapper owns. If the copy raises a native error, the
  /// owning wrapper already exists when the exception is thrown and is left to the finalizer.
  /// </summary>
  public Sheaf(Sheaf other) : this(csemdrosPINVOKE.new_Sheaf(Sheaf.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(Sheaf obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than the
    // call failing in C#.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner: the flag is cleared before Dispose so Dispose only
  /// zeroes the handle without deleting, and the caller gets the still-live pointer. The wrapper is
  /// empty afterwards, and a borrowed wrapper throws because it has nothing to give away.
  /// </summary>
  internal static HandleRef swigRelease(Sheaf obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Sheaf() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls, including one from the finalizer thread, see a
    // consistent handle and flag. Checking for a zero handle makes a second call a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even a re-entrant call cannot free
          // the same pointer twice.
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_Sheaf(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a disposed wrapper passes a
        // null pointer to any later native call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The value comes straight from the native sheaf; the pending-exception check runs before it is
  /// returned, so a native error wins over the result.
  /// </summary>
  public bool isFail() {
    bool ret = csemdrosPINVOKE.Sheaf_isFail(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator is a new native object owned by the returned wrapper, but the straws it yields
  /// are borrowed from this sheaf, so the sheaf must outlive both the iterator and every straw
  /// taken from it.
  /// </summary>
  public SheafIterator iterator() {
    SheafIterator ret = new SheafIterator(csemdrosPINVOKE.Sheaf_iterator(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SheafConstIterator const_iterator() {
    SheafConstIterator ret = new SheafConstIterator(csemdrosPINVOKE.Sheaf_const_iterator(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output goes to the native writer behind pOut; a null pOut reaches native code as a null
  /// pointer.
  /// </summary>
  public void printConsole(EMdFOutput pOut) {
    csemdrosPINVOKE.Sheaf_printConsole(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printXML(EMdFOutput pOut) {
    csemdrosPINVOKE.Sheaf_printXML(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: it takes no sheaf, writes only to pOut, and can be called before or after any sheaf's
  /// own print call.
  /// </summary>
  public static void printSheafStartConsole(EMdFOutput pOut) {
    csemdrosPINVOKE.Sheaf_printSheafStartConsole(EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void printSheafStartXML(EMdFOutput pOut) {
    csemdrosPINVOKE.Sheaf_printSheafStartXML(EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void printSheafEndXML(EMdFOutput pOut) {
    csemdrosPINVOKE.Sheaf_printSheafEndXML(EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void printDTD(EMdFOutput pOut) {
    csemdrosPINVOKE.Sheaf_printDTD(EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printJSON(EMdFOutput pOut) {
    csemdrosPINVOKE.Sheaf_printJSON(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// hasLOS is passed through unchanged to the native writer, and the matching end call takes the
  /// same flag.
  /// </summary>
  public static void printSheafStartJSON(EMdFOutput pOut, bool hasLOS) {
    csemdrosPINVOKE.Sheaf_printSheafStartJSON(EMdFOutput.getCPtr(pOut), hasLOS);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void printSheafEndJSON(EMdFOutput pOut, bool hasLOS) {
    csemdrosPINVOKE.Sheaf_printSheafEndJSON(EMdFOutput.getCPtr(pOut), hasLOS);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With bUseOnlyFocusObjects true the native count is limited to focus objects; otherwise every
  /// object is counted.
  /// </summary>
  public int countObjects(bool bUseOnlyFocusObjects) {
    int ret = csemdrosPINVOKE.Sheaf_countObjects(swigCPtr, bUseOnlyFocusObjects);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// object_type_name is marshalled as a native string on each call; the focus flag works as in
  /// countObjects.
  /// </summary>
  public int countObjectsFromObjectType(string object_type_name, bool bUseOnlyFocusObjects) {
    int ret = csemdrosPINVOKE.Sheaf_countObjectsFromObjectType(swigCPtr, object_type_name, bUseOnlyFocusObjects);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int countStraws() {
    int ret = csemdrosPINVOKE.Sheaf_countStraws(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's set in place instead of returning a new one; the caller keeps ownership of
  /// som.
  /// </summary>
  public void getSOM(SetOfMonads som, bool bUseOnlyFocusObjects) {
    csemdrosPINVOKE.Sheaf_getSOM__SWIG_0(swigCPtr, SetOfMonads.getCPtr(som), bUseOnlyFocusObjects);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes into result, an opaque map wrapper that this code only passes through
  /// by pointer.
  /// </summary>
  public void harvestMarks(SWIGTYPE_p_String2SOMMap result, bool bUseSingleMarks) {
    csemdrosPINVOKE.Sheaf_harvestMarks(swigCPtr, SWIGTYPE_p_String2SOMMap.getCPtr(result), bUseSingleMarks);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the overload that fills a given set, this one returns a new SetOfMonads owned by the
  /// caller, who should dispose it.
  /// </summary>
  public SetOfMonads getSOM(bool bUseOnlyFocusObjects) {
    SetOfMonads ret = new SetOfMonads(csemdrosPINVOKE.Sheaf_getSOM__SWIG_1(swigCPtr, bUseOnlyFocusObjects), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Walks a Sheaf's straws. It is created owned, either empty or as a native copy of another
/// iterator.
/// </summary>
public class SheafIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SheafIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A default-constructed iterator is not attached to any sheaf; iterators obtained from
  /// Sheaf.iterator() are.
  /// </summary>
  public SheafIterator() : this(csemdrosPINVOKE.new_SheafIterator__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheafIterator(SheafIterator other) : this(csemdrosPINVOKE.new_SheafIterator__SWIG_1(SheafIterator.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SheafIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SheafIterator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~SheafIterator() {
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
          csemdrosPINVOKE.delete_SheafIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool hasNext() {
    bool ret = csemdrosPINVOKE.SheafIterator_hasNext(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Straw is borrowed: the native pointer is wrapped with ownership false, so
  /// disposing it frees nothing, and it stays valid only while the sheaf lives. A zero pointer
  /// becomes null.
  /// </summary>
  public Straw next() {
    IntPtr cPtr = csemdrosPINVOKE.SheafIterator_next(swigCPtr);
    Straw ret = (cPtr == IntPtr.Zero) ? null : new Straw(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the same borrowed wrapping as next(); each call builds a new wrapper object around the
  /// same native straw.
  /// </summary>
  public Straw current() {
    IntPtr cPtr = csemdrosPINVOKE.SheafIterator_current(swigCPtr);
    Straw ret = (cPtr == IntPtr.Zero) ? null : new Straw(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Walks the elements of a set of monads. Unlike the straw iterators, next() and current() wrap
/// whatever pointer comes back without a null check.
/// </summary>
public class SOMConstIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SOMConstIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SOMConstIterator() : this(csemdrosPINVOKE.new_SOMConstIterator__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public SOMConstIterator(SOMConstIterator other) : this(csemdrosPINVOKE.new_SOMConstIterator__SWIG_1(SOMConstIterator.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SOMConstIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SOMConstIterator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~SOMConstIterator() {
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
          csemdrosPINVOKE.delete_SOMConstIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool hasNext() {
    bool ret = csemdrosPINVOKE.SOMConstIterator_hasNext(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MonadSetElement next() {
    // The element is borrowed (ownership false). A zero pointer would still be wrapped rather than
    // mapped to null, so its calls would reach native code with a null pointer.
    MonadSetElement ret = new MonadSetElement(csemdrosPINVOKE.SOMConstIterator_next(swigCPtr), false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MonadSetElement current() {
    MonadSetElement ret = new MonadSetElement(csemdrosPINVOKE.SOMConstIterator_current(swigCPtr), false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Walks single monads as ints rather than elements. One constructor starts from a SetOfMonads and
/// another copies an existing iterator.
/// </summary>
public class SOMConstMonadIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SOMConstMonadIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SOMConstMonadIterator() : this(csemdrosPINVOKE.new_SOMConstMonadIterator__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native iterator is built over som, which the caller keeps owning; som should outlive this
  /// iterator.
  /// </summary>
  public SOMConstMonadIterator(SetOfMonads som) : this(csemdrosPINVOKE.new_SOMConstMonadIterator__SWIG_1(SetOfMonads.getCPtr(som)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public SOMConstMonadIterator(SOMConstMonadIterator som) : this(csemdrosPINVOKE.new_SOMConstMonadIterator__SWIG_2(SOMConstMonadIterator.getCPtr(som)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SOMConstMonadIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SOMConstMonadIterator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~SOMConstMonadIterator() {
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
          csemdrosPINVOKE.delete_SOMConstMonadIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool hasNext() {
    bool ret = csemdrosPINVOKE.SOMConstMonadIterator_hasNext(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the monad as a plain int, so no wrapper or ownership is involved.
  /// </summary>
  public int next() {
    int ret = csemdrosPINVOKE.SOMConstMonadIterator_next(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int current() {
    int ret = csemdrosPINVOKE.SOMConstMonadIterator_current(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Has no swigCMemOwn of its own: it shares the flag declared in EMdFDB and keeps its own pointer
/// to the derived native object next to the base's upcast one.
/// </summary>
public class SQLite3EMdFDB : EMdFDB {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base native type, while this class stores the
  /// derived pointer for its own calls.
  /// </summary>
  internal SQLite3EMdFDB(IntPtr cPtr, bool cMemoryOwn) : base(csemdrosPINVOKE.SQLite3EMdFDB_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// database_name and key are marshalled as native strings; a native failure while opening is
  /// rethrown here once the owning wrapper already exists.
  /// </summary>
  public SQLite3EMdFDB(string database_name, string key) : this(csemdrosPINVOKE.new_SQLite3EMdFDB(database_name, key), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SQLite3EMdFDB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SQLite3EMdFDB obj) {
    if (obj != null) {
      // Reads the ownership flag declared in EMdFDB.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes through the derived native destructor first and clears the shared flag, so when
  /// base.Dispose runs it sees the flag false and only zeroes its own handle instead of deleting a
  /// second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_SQLite3EMdFDB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock on every Dispose, even if this class's handle was already zero, so
      // the base handle is always cleared too.
      base.Dispose(disposing);
    }
  }

}

/// <summary>
/// Wraps a native statement bound to an execution environment. The result it exposes is borrowed
/// from the statement.
/// </summary>
public class Statement : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Statement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// pEE is passed by pointer and stays owned by the caller; the statement should not outlive it.
  /// </summary>
  public Statement(MQLExecEnv pEE) : this(csemdrosPINVOKE.new_Statement(MQLExecEnv.getCPtr(pEE)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(Statement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Statement obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Statement() {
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
          csemdrosPINVOKE.delete_Statement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns null when the native statement has no result. Otherwise the MQLResult is borrowed
  /// (ownership false) and lives only as long as this statement.
  /// </summary>
  public MQLResult getResult() {
    IntPtr cPtr = csemdrosPINVOKE.Statement_getResult(swigCPtr);
    MQLResult ret = (cPtr == IntPtr.Zero) ? null : new MQLResult(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Walks the matched objects of one Straw, yielding borrowed MatchedObject wrappers or null for a
/// zero pointer.
/// </summary>
public class StrawConstIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StrawConstIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StrawConstIterator() : this(csemdrosPINVOKE.new_StrawConstIterator__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public StrawConstIterator(StrawConstIterator other) : this(csemdrosPINVOKE.new_StrawConstIterator__SWIG_1(StrawConstIterator.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(StrawConstIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(StrawConstIterator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StrawConstIterator() {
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
          csemdrosPINVOKE.delete_StrawConstIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool hasNext() {
    bool ret = csemdrosPINVOKE.StrawConstIterator_hasNext(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The MatchedObject is not owned, so disposing it frees nothing; it stays valid only while the
  /// straw it came from lives.
  /// </summary>
  public MatchedObject next() {
    IntPtr cPtr = csemdrosPINVOKE.StrawConstIterator_next(swigCPtr);
    MatchedObject ret = (cPtr == IntPtr.Zero) ? null : new MatchedObject(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MatchedObject current() {
    IntPtr cPtr = csemdrosPINVOKE.StrawConstIterator_current(swigCPtr);
    MatchedObject ret = (cPtr == IntPtr.Zero) ? null : new MatchedObject(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Wrappers for straws yielded by a SheafIterator are borrowed; only one built with the copy
/// constructor owns a native copy.
/// </summary>
public class Straw : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Straw(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Makes an independent native copy, which is the way to keep a straw beyond the life of its
  /// sheaf.
  /// </summary>
  public Straw(Straw other) : this(csemdrosPINVOKE.new_Straw(Straw.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(Straw obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Straw obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Straw() {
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
          csemdrosPINVOKE.delete_Straw(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The iterator itself is owned by the caller, but it reads this straw's objects, so the straw
  /// must outlive it.
  /// </summary>
  public StrawConstIterator const_iterator() {
    StrawConstIterator ret = new StrawConstIterator(csemdrosPINVOKE.Straw_const_iterator(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The integer comes straight from the native straw with no conversion.
  /// </summary>
  public int getLast() {
    int ret = csemdrosPINVOKE.Straw_getLast(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void printConsole(EMdFOutput pOut) {
    csemdrosPINVOKE.Straw_printConsole(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printXML(EMdFOutput pOut) {
    csemdrosPINVOKE.Straw_printXML(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printJSON(EMdFOutput pOut) {
    csemdrosPINVOKE.Straw_printJSON(swigCPtr, EMdFOutput.getCPtr(pOut));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counting works as in Sheaf.countObjects, limited to this straw's objects.
  /// </summary>
  public int countObjects(bool bUseOnlyFocusObjects) {
    int ret = csemdrosPINVOKE.Straw_countObjects(swigCPtr, bUseOnlyFocusObjects);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int countObjectsFromObjectType(string object_type_name, bool bUseOnlyFocusObjects) {
    int ret = csemdrosPINVOKE.Straw_countObjectsFromObjectType(swigCPtr, object_type_name, bUseOnlyFocusObjects);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts straws beneath this straw, as computed on the native side.
  /// </summary>
  public int countStraws() {
    int ret = csemdrosPINVOKE.Straw_countStraws(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only one getSOM form exists here, filling the caller's set; there is no overload returning a
  /// new set as Sheaf has.
  /// </summary>
  public void getSOM(SetOfMonads som, bool bUseOnlyFocusObjects) {
    csemdrosPINVOKE.Straw_getSOM(swigCPtr, SetOfMonads.getCPtr(som), bUseOnlyFocusObjects);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's map in place, as Sheaf.harvestMarks does, but only from this straw.
  /// </summary>
  public void harvestMarks(SWIGTYPE_p_String2SOMMap result, bool bUseSingleMarks) {
    csemdrosPINVOKE.Straw_harvestMarks(swigCPtr, SWIGTYPE_p_String2SOMMap.getCPtr(result), bUseSingleMarks);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
