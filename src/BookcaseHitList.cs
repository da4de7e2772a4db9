/*
 * Wraps a native list of hits and forwards each operation to it: building, paging, counting,
 * iterating, merging, filtering and producing snippets. Every method passes this list's handle
 * plus the handles of any wrapper arguments. It then throws if native code left an error pending,
 * so a failure surfaces as a managed exception right after the call. Methods that return a list or
 * an iterator wrap a new native object that the caller owns and must dispose.
 */
namespace Emdros {

using System;
using System.Runtime.InteropServices;

public class BookcaseHitList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal wrapping constructor: cMemoryOwn decides whether Dispose deletes the native list;
  /// false is for pointers owned elsewhere.
  /// </summary>
  internal BookcaseHitList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Both public constructors own the native list they create. A pending native error is thrown
  /// only after the wrapper already holds the returned pointer, so the finalizer still runs Dispose
  /// on it.
  /// </summary>
  public BookcaseHitList() : this(csemdrosPINVOKE.new_BookcaseHitList__SWIG_0(), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public BookcaseHitList(BookcaseHitList other) : this(csemdrosPINVOKE.new_BookcaseHitList__SWIG_1(BookcaseHitList.getCPtr(other)), true) {
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a zero handle for null, so a null list argument can be passed to native calls without
  /// a managed null check.
  /// </summary>
  internal static HandleRef getCPtr(BookcaseHitList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: throws if the list is not owned, clears the flag so Dispose keeps the
  /// native list alive, then returns the handle the wrapper held.
  /// </summary>
  internal static HandleRef swigRelease(BookcaseHitList obj) {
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

  ~BookcaseHitList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a Dispose call and the finalizer from both freeing the list. The flag is
  /// cleared before the delete, so any later call skips it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csemdrosPINVOKE.delete_BookcaseHitList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the page size straight through with no managed range check, so zero or negative values
  /// reach native code unchanged.
  /// </summary>
  public void setMaxHitsPerPage(int max_hits_per_page) {
    csemdrosPINVOKE.BookcaseHitList_setMaxHitsPerPage(swigCPtr, max_hits_per_page);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three counts are read fresh from the native list on each call and are never cached in the
  /// wrapper.
  /// </summary>
  public int getPageCount() {
    int ret = csemdrosPINVOKE.BookcaseHitList_getPageCount(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getHitCount() {
    int ret = csemdrosPINVOKE.BookcaseHitList_getHitCount(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getBookcaseCount() {
    int ret = csemdrosPINVOKE.BookcaseHitList_getBookcaseCount(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new iterator wrapper that owns its native iterator, so the caller should dispose it;
  /// page_number is passed through unchecked.
  /// </summary>
  public BookcaseHitListConstIterator const_iterator(int page_number) {
    BookcaseHitListConstIterator ret = new BookcaseHitListConstIterator(csemdrosPINVOKE.BookcaseHitList_const_iterator__SWIG_0(swigCPtr, page_number), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the paged overload, but calls a separate native entry point that takes no page number.
  /// </summary>
  public BookcaseHitListConstIterator const_iterator() {
    BookcaseHitListConstIterator ret = new BookcaseHitListConstIterator(csemdrosPINVOKE.BookcaseHitList_const_iterator__SWIG_1(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds by value: the three integers are sent directly, so no BookcaseHit wrapper is needed or
  /// created.
  /// </summary>
  public void addHit(int bookcase_fm, int bookcase_lm, int hit_fm) {
    csemdrosPINVOKE.BookcaseHitList_addHit(swigCPtr, bookcase_fm, bookcase_lm, hit_fm);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result as a new list owned by the caller, who must dispose it as well as this
  /// one. Both proximity lengths are sent unchanged.
  /// </summary>
  public BookcaseHitList removeThoseNotPresentInOther(BookcaseHitList other, int proximity_length_backward, int proximity_length_forward) {
    BookcaseHitList ret = new BookcaseHitList(csemdrosPINVOKE.BookcaseHitList_removeThoseNotPresentInOther(swigCPtr, BookcaseHitList.getCPtr(other), proximity_length_backward, proximity_length_forward), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queries by the same three integers that addHit takes, plus a proximity length; the answer
  /// comes from native code.
  /// </summary>
  public bool hasHit(int bookcase_fm, int bookcase_lm, int hit_fm, int proximity_length) {
    bool ret = csemdrosPINVOKE.BookcaseHitList_hasHit(swigCPtr, bookcase_fm, bookcase_lm, hit_fm, proximity_length);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like removeThoseNotPresentInOther, the returned list is a separate owning wrapper and needs
  /// its own Dispose.
  /// </summary>
  public BookcaseHitList removeAllButFirstHitInEachBookcase() {
    BookcaseHitList ret = new BookcaseHitList(csemdrosPINVOKE.BookcaseHitList_removeAllButFirstHitInEachBookcase(swigCPtr), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four harvestHits overloads differ only in how many trailing arguments they pass. Each
  /// shorter one calls its own native entry point, so the values used for the omitted query, filter
  /// and page number are chosen natively. The bool result is returned as given.
  /// </summary>
  public bool harvestHits(EmdrosEnv pEnv, string bookcase_OTN, string bookcase_title_OTN, string bookcase_title_feature_name, string token_OTN, string token_feature_name, int monads_before_hit_word, int monads_after_hit_word, string query, EmdrosFTSStringFilter pStringFilterList, int page_no) {
    bool ret = csemdrosPINVOKE.BookcaseHitList_harvestHits__SWIG_0(swigCPtr, EmdrosEnv.getCPtr(pEnv), bookcase_OTN, bookcase_title_OTN, bookcase_title_feature_name, token_OTN, token_feature_name, monads_before_hit_word, monads_after_hit_word, query, EmdrosFTSStringFilter.getCPtr(pStringFilterList), page_no);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool harvestHits(EmdrosEnv pEnv, string bookcase_OTN, string bookcase_title_OTN, string bookcase_title_feature_name, string token_OTN, string token_feature_name, int monads_before_hit_word, int monads_after_hit_word, string query, EmdrosFTSStringFilter pStringFilterList) {
    bool ret = csemdrosPINVOKE.BookcaseHitList_harvestHits__SWIG_1(swigCPtr, EmdrosEnv.getCPtr(pEnv), bookcase_OTN, bookcase_title_OTN, bookcase_title_feature_name, token_OTN, token_feature_name, monads_before_hit_word, monads_after_hit_word, query, EmdrosFTSStringFilter.getCPtr(pStringFilterList));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool harvestHits(EmdrosEnv pEnv, string bookcase_OTN, string bookcase_title_OTN, string bookcase_title_feature_name, string token_OTN, string token_feature_name, int monads_before_hit_word, int monads_after_hit_word, string query) {
    bool ret = csemdrosPINVOKE.BookcaseHitList_harvestHits__SWIG_2(swigCPtr, EmdrosEnv.getCPtr(pEnv), bookcase_OTN, bookcase_title_OTN, bookcase_title_feature_name, token_OTN, token_feature_name, monads_before_hit_word, monads_after_hit_word, query);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool harvestHits(EmdrosEnv pEnv, string bookcase_OTN, string bookcase_title_OTN, string bookcase_title_feature_name, string token_OTN, string token_feature_name, int monads_before_hit_word, int monads_after_hit_word) {
    bool ret = csemdrosPINVOKE.BookcaseHitList_harvestHits__SWIG_3(swigCPtr, EmdrosEnv.getCPtr(pEnv), bookcase_OTN, bookcase_title_OTN, bookcase_title_feature_name, token_OTN, token_feature_name, monads_before_hit_word, monads_after_hit_word);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// hit is passed by handle, so a disposed or null hit reaches native code as a zero pointer.
  /// </summary>
  public void getSnippet(BookcaseHit hit, string hit_token_prefix, string hit_token_suffix, string hit_token_infix, bool bStripToken, string snippet, string snippet_title) {
    csemdrosPINVOKE.BookcaseHitList_getSnippet(swigCPtr, BookcaseHit.getCPtr(hit), hit_token_prefix, hit_token_suffix, hit_token_infix, bStripToken, snippet, snippet_title);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearHitMap() {
    csemdrosPINVOKE.BookcaseHitList_clearHitMap(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = csemdrosPINVOKE.BookcaseHitList_empty(swigCPtr);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// merge and merge_range pass other by handle and return nothing, so any result lives in the
  /// native lists themselves.
  /// </summary>
  public void merge(BookcaseHitList other) {
    csemdrosPINVOKE.BookcaseHitList_merge(swigCPtr, BookcaseHitList.getCPtr(other));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void merge_range(BookcaseHitList other, int token_range, bool bDirectionMatters) {
    csemdrosPINVOKE.BookcaseHitList_merge_range(swigCPtr, BookcaseHitList.getCPtr(other), token_range, bDirectionMatters);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public void filter_both(BookcaseHitList other) {
    csemdrosPINVOKE.BookcaseHitList_filter_both(swigCPtr, BookcaseHitList.getCPtr(other));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: neither list is this one. Both are passed by handle, so either may be null and arrive
  /// as a zero pointer.
  /// </summary>
  public static void filter(BookcaseHitList hl1, BookcaseHitList hl2) {
    csemdrosPINVOKE.BookcaseHitList_filter(BookcaseHitList.getCPtr(hl1), BookcaseHitList.getCPtr(hl2));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
