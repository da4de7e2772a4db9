/*
 * Exposes one matched object from a native query result: its monads, object type, kind flags,
 * feature values and an optional nested sheaf, along with counts and console, XML and JSON
 * printing. Each method forwards to csemdrosPINVOKE with this object's handle and then rethrows
 * any pending native exception. getMonads and getFeatureList return new owning wrappers that the
 * caller disposes, while getSheaf and getEMdFValue return non-owning wrappers or null. Feature
 * values can be read either by index or by name.
 */
namespace Emdros {
using System;
using System.Runtime.InteropServices;

public class MatchedObject : IDisposable {
  /// <summary>
  /// Becomes a zero handle after Dispose, and later calls pass that zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal MatchedObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates and owns a new native object built from SmMinus1. The next constructor instead copies
  /// other into a fresh owned native object.
  /// </summary>
  public MatchedObject(int SmMinus1) : this(csemdrosPINVOKE.new_MatchedObject__SWIG_0(SmMinus1), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public MatchedObject(MatchedObject other) : this(csemdrosPINVOKE.new_MatchedObject__SWIG_1(MatchedObject.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MatchedObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: the flag is cleared before Dispose so the native object survives, and the
  /// caller receives the pointer that was held.
  /// </summary>
  internal static HandleRef swigRelease(MatchedObject obj) {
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

  ~MatchedObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before delete_MatchedObject and zeroing the handle afterwards means a
  /// repeated call, from Dispose or the finalizer, finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_MatchedObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SetOfMonads getMonads() {
    // The SetOfMonads is created with ownership, so its native set is freed when that wrapper is
    // disposed or finalized.
    SetOfMonads ret = new SetOfMonads(csemdrosPINVOKE.MatchedObject_getMonads(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getID_D() {
    int ret = csemdrosPINVOKE.MatchedObject_getID_D(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Sheaf getSheaf() {
    IntPtr cPtr = csemdrosPINVOKE.MatchedObject_getSheaf(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper does not own the sheaf, so disposing it
    // frees nothing; its lifetime is governed on the native side.
    Sheaf ret = (cPtr == IntPtr.Zero) ? null : new Sheaf(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool sheafIsEmpty() {
    bool ret = csemdrosPINVOKE.MatchedObject_sheafIsEmpty(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public eMOKind getKind() {
    // The native int is cast straight to eMOKind with no range check, so a value outside the
    // enum's members would pass through unnamed.
    eMOKind ret = (eMOKind)csemdrosPINVOKE.MatchedObject_getKind(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isID_M() {
    bool ret = csemdrosPINVOKE.MatchedObject_isID_M(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isInstObject() {
    bool ret = csemdrosPINVOKE.MatchedObject_isInstObject(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isID_D() {
    bool ret = csemdrosPINVOKE.MatchedObject_isID_D(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEMPTY_mo() {
    bool ret = csemdrosPINVOKE.MatchedObject_isEMPTY_mo(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getFocus() {
    bool ret = csemdrosPINVOKE.MatchedObject_getFocus(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getMarksString() {
    string ret = csemdrosPINVOKE.MatchedObject_getMarksString(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getRetrieve() {
    bool ret = csemdrosPINVOKE.MatchedObject_getRetrieve(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int countObjects(bool bUseOnlyFocusObjects) {
    int ret = csemdrosPINVOKE.MatchedObject_countObjects(swigCPtr, bUseOnlyFocusObjects);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int countObjectsFromObjectType(string object_type_name, bool bUseOnlyFocusObjects) {
    int ret = csemdrosPINVOKE.MatchedObject_countObjectsFromObjectType(swigCPtr, object_type_name, bUseOnlyFocusObjects);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int countStraws() {
    int ret = csemdrosPINVOKE.MatchedObject_countStraws(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so whatever it produces reaches the caller only through som. A null som is
  /// passed as a zero pointer.
  /// </summary>
  public void getSOM(SetOfMonads som, bool bUseOnlyFocusObjects) {
    csemdrosPINVOKE.MatchedObject_getSOM(swigCPtr, SetOfMonads.getCPtr(som), bUseOnlyFocusObjects);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Likewise reports only through result, whose pointer comes from
  /// SWIGTYPE_p_String2SOMMap.getCPtr. bUseSingleMarks is forwarded as is.
  /// </summary>
  public void harvestMarks(SWIGTYPE_p_String2SOMMap result, bool bUseSingleMarks) {
    csemdrosPINVOKE.MatchedObject_harvestMarks(swigCPtr, SWIGTYPE_p_String2SOMMap.getCPtr(result), bUseSingleMarks);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getFeatureAsString(int index) {
    string ret = csemdrosPINVOKE.MatchedObject_getFeatureAsString(swigCPtr, index);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getFeatureAsLong(int index) {
    int ret = csemdrosPINVOKE.MatchedObject_getFeatureAsLong(swigCPtr, index);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EMdFValue getEMdFValue(int index) {
    IntPtr cPtr = csemdrosPINVOKE.MatchedObject_getEMdFValue__SWIG_0(swigCPtr, index);
    // Callers must handle null when native code returns a zero pointer. A non-null result does not
    // own its value, so disposing it leaves the value in place.
    EMdFValue ret = (cPtr == IntPtr.Zero) ? null : new EMdFValue(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EMdFValue getEMdFValue(string feature_name) {
    IntPtr cPtr = csemdrosPINVOKE.MatchedObject_getEMdFValue__SWIG_1(swigCPtr, feature_name);
    EMdFValue ret = (cPtr == IntPtr.Zero) ? null : new EMdFValue(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getEMdFValueIndex(string feature_name) {
    int ret = csemdrosPINVOKE.MatchedObject_getEMdFValueIndex(swigCPtr, feature_name);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringList getFeatureList() {
    // The returned StringList owns its native list, so the caller is responsible for disposing it.
    StringList ret = new StringList(csemdrosPINVOKE.MatchedObject_getFeatureList(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNoOfEMdFValues() {
    // The count comes back as uint, while the index-based getters take int, so convert it before
    // using it as the upper bound of a loop over those indexes.
    uint ret = csemdrosPINVOKE.MatchedObject_getNoOfEMdFValues(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getEnumLabel(int index) {
    string ret = csemdrosPINVOKE.MatchedObject_getEnumLabel(swigCPtr, index);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getObjectTypeName() {
    string ret = csemdrosPINVOKE.MatchedObject_getObjectTypeName(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getObjectTypeId() {
    int ret = csemdrosPINVOKE.MatchedObject_getObjectTypeId(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bIsForFullSheaf is forwarded unchanged in each of the three print formats. Output goes to
  /// pOut, and a null pOut is passed as a zero pointer.
  /// </summary>
  public void printConsole(EMdFOutput pOut, bool bIsForFullSheaf) {
    csemdrosPINVOKE.MatchedObject_printConsole(swigCPtr, EMdFOutput.getCPtr(pOut), bIsForFullSheaf);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printXML(EMdFOutput pOut, bool bIsForFullSheaf) {
    csemdrosPINVOKE.MatchedObject_printXML(swigCPtr, EMdFOutput.getCPtr(pOut), bIsForFullSheaf);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printJSON(EMdFOutput pOut, bool bIsForFullSheaf) {
    csemdrosPINVOKE.MatchedObject_printJSON(swigCPtr, EMdFOutput.getCPtr(pOut), bIsForFullSheaf);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
