/*
 * Exposes a native library's free functions and constants to C# as static members of one class.
 * Each method converts its managed arguments, turning wrapper objects into raw handles with
 * getCPtr and enums into ints. It then calls the matching entry point on csemdrosPINVOKE and
 * checks SWIGPendingException.Pending, so that an error recorded during the native call is
 * rethrown here as a managed exception. Returned native pointers are wrapped in managed objects,
 * or become null when the pointer is zero. Every static readonly field is filled by a native
 * getter when the type initializes, so the native library must be loadable before any of them is
 * read.
 */
using System;

namespace Emdros {
/// <summary>
/// Holds no instance state: every method and field is static, so callers use the type name and
/// never need an instance.
/// </summary>
public class csemdros {
  /// <summary>
  /// The constructor does nothing; creating an instance gives access to nothing the static members
  /// don't already provide.
  /// </summary>
  public csemdros() {
  }

  /// <summary>
  /// The hash is computed entirely on the native side; hashtable_size is passed through unchanged
  /// and the int result is returned as is.
  /// </summary>
  public static int hash_djb2(string instr, int hashtable_size) {
    int ret = csemdrosPINVOKE.hash_djb2(instr, hashtable_size);
    // This check follows every native call in the class. A native failure does not unwind into
    // managed code directly: it is recorded as pending, and Retrieve throws it here. Without this
    // line the caller would get the returned value even though the native side reported an error.
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so the native side sees only its numeric value;
  /// the matching text comes back as a managed string.
  /// </summary>
  public static string getStringFromeComparisonOp(eComparisonOp op) {
    string ret = csemdrosPINVOKE.getStringFromeComparisonOp((int)op);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to eComputedFeatureKind. A C# enum cast does not check the
  /// value, so a number that matches no named member still comes back as an enum value rather than
  /// failing.
  /// </summary>
  public static eComputedFeatureKind getComputedFeatureKindFromComputedFeatureName(string computed_feature_name) {
    eComputedFeatureKind ret = (eComputedFeatureKind)csemdrosPINVOKE.getComputedFeatureKindFromComputedFeatureName(computed_feature_name);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native parser hands back a zero pointer. error_message is passed in as
  /// an ordinary immutable C# string.
  /// </summary>
  public static JSONValue readAndParseJSONFromString(string json_string, string error_message) {
    IntPtr cPtr = csemdrosPINVOKE.readAndParseJSONFromString(json_string, error_message);
    // The wrapper is built before the pending-exception check, so if an exception is pending a
    // JSONValue wrapper may already exist when the throw happens. The false ownership flag means
    // this wrapper is not marked as owning the native object.
    JSONValue ret = (cPtr == IntPtr.Zero) ? null : new JSONValue(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same flow as readAndParseJSONFromString, except the native side is given a file name to read
  /// instead of the JSON text. It yields null for a zero pointer and a non-owning JSONValue
  /// otherwise.
  /// </summary>
  public static JSONValue readAndParseJSONFromFile(string filename, string error_message) {
    IntPtr cPtr = csemdrosPINVOKE.readAndParseJSONFromFile(filename, error_message);
    JSONValue ret = (cPtr == IntPtr.Zero) ? null : new JSONValue(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes a second outcome into bResult through the ref parameter, separate from
  /// the bool it returns. Callers should read both after the call, because they are set
  /// independently. pEE and pCallback are reduced to raw handles before the call.
  /// </summary>
  public static bool mqlExecuteFile(MQLExecEnv pEE, string filename, ref bool bResult, bool bPrintResult, bool bReportError, MQLResultCallback pCallback) {
    bool ret = csemdrosPINVOKE.mqlExecuteFile__SWIG_0(MQLExecEnv.getCPtr(pEE), filename, ref bResult, bPrintResult, bReportError, MQLResultCallback.getCPtr(pCallback));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but it calls the other native entry point, which takes no callback
  /// argument.
  /// </summary>
  public static bool mqlExecuteFile(MQLExecEnv pEE, string filename, ref bool bResult, bool bPrintResult, bool bReportError) {
    bool ret = csemdrosPINVOKE.mqlExecuteFile__SWIG_1(MQLExecEnv.getCPtr(pEE), filename, ref bResult, bPrintResult, bReportError);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs MQL text given directly in input rather than read from a file. Apart from that it matches
  /// mqlExecuteFile: the return value and bResult are two separate outcomes.
  /// </summary>
  public static bool mqlExecuteString(MQLExecEnv pEE, string input, ref bool bResult, bool bPrintResult, bool bReportError, MQLResultCallback pCallback) {
    bool ret = csemdrosPINVOKE.mqlExecuteString__SWIG_0(MQLExecEnv.getCPtr(pEE), input, ref bResult, bPrintResult, bReportError, MQLResultCallback.getCPtr(pCallback));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a callback; it forwards to the second native entry point and otherwise
  /// behaves like the overload above.
  /// </summary>
  public static bool mqlExecuteString(MQLExecEnv pEE, string input, ref bool bResult, bool bPrintResult, bool bReportError) {
    bool ret = csemdrosPINVOKE.mqlExecuteString__SWIG_1(MQLExecEnv.getCPtr(pEE), input, ref bResult, bPrintResult, bReportError);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fetch information is passed as a native JSONValue handle, while the monad range is passed
  /// as two plain ints. bResult receives a status flag through the ref parameter alongside the
  /// returned string.
  /// </summary>
  public static string render_objects(EmdrosEnv pEnv, string db_name, JSONValue pFetchInfo, string stylesheet, int first_monad, int last_monad, ref bool bResult) {
    string ret = csemdrosPINVOKE.render_objects__SWIG_0(EmdrosEnv.getCPtr(pEnv), db_name, JSONValue.getCPtr(pFetchInfo), stylesheet, first_monad, last_monad, ref bResult);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same rendering call as above, but the fetch information arrives as a JSON string, so the
  /// caller does not need to parse it into a JSONValue first.
  /// </summary>
  public static string render_objects(EmdrosEnv pEnv, string db_name, string JSON_stylesheet, string stylesheet, int first_monad, int last_monad, ref bool bResult) {
    string ret = csemdrosPINVOKE.render_objects__SWIG_1(EmdrosEnv.getCPtr(pEnv), db_name, JSON_stylesheet, stylesheet, first_monad, last_monad, ref bResult);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The top stylesheet is passed as a JSONValue handle and the render stylesheet as a string name.
  /// bProcessOK carries the status back through ref, while the rendered text is the return value.
  /// </summary>
  public static string RenderXML(string xml, JSONValue pTopStyleSheet, string render_stylesheet, ref bool bProcessOK, string strError) {
    string ret = csemdrosPINVOKE.RenderXML(xml, JSONValue.getCPtr(pTopStyleSheet), render_stylesheet, ref bProcessOK, strError);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the whole input string through the native converter in a single call and returns its
  /// output.
  /// </summary>
  public static string utf8ToEntity(string inHTML) {
    string ret = csemdrosPINVOKE.utf8ToEntity(inHTML);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. Any output goes into the native list behind string_list, which is passed only
  /// as a raw handle, so the caller must keep that wrapper alive and read the list afterwards.
  /// </summary>
  public static void process_comma_separated_string_list(string comma_separated_string, SWIGTYPE_p_std__listT_std__string_t string_list) {
    csemdrosPINVOKE.process_comma_separated_string_list(comma_separated_string, SWIGTYPE_p_std__listT_std__string_t.getCPtr(string_list));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SetOfMonads fill_with_largest_proximity(SetOfMonads SOM, int largest_proximity, int first_monad, int last_monad) {
    // Unlike the pointer-returning methods, this one wraps the native result without a zero check
    // and with the ownership flag true, so the new SetOfMonads wrapper is marked as owning the
    // returned native set.
    SetOfMonads ret = new SetOfMonads(csemdrosPINVOKE.fill_with_largest_proximity(SetOfMonads.getCPtr(SOM), largest_proximity, first_monad, last_monad), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both strings go to the native side unchanged, and the comparison text it builds comes back as
  /// the return value.
  /// </summary>
  public static string make_string_feature_comparison(string feature_name, string feature_value) {
    string ret = csemdrosPINVOKE.make_string_feature_comparison(feature_name, feature_value);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The filter list is built natively from the StringList. A zero pointer yields null, so callers
  /// must test for null before using the result.
  /// </summary>
  public static EmdrosFTSStringFilter stringFilterFactory(StringList filter_names_and_parameters) {
    IntPtr cPtr = csemdrosPINVOKE.stringFilterFactory(StringList.getCPtr(filter_names_and_parameters));
    // The false flag leaves the returned filter wrapper not marked as owner of its native object.
    // The caller does not get ownership through this wrapper.
    EmdrosFTSStringFilter ret = (cPtr == IntPtr.Zero) ? null : new EmdrosFTSStringFilter(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads filter settings from a parsed JSONValue. filter_name is passed as an extra argument that
  /// only this overload sends. bResult reports success through ref, and the returned pointer may
  /// still be zero, which gives null.
  /// </summary>
  public static EmdrosFTSStringFilter stringFilterFactoryJSONValue(JSONValue pJSONObject, ref bool bResult, string error_message, string filter_name) {
    IntPtr cPtr = csemdrosPINVOKE.stringFilterFactoryJSONValue__SWIG_0(JSONValue.getCPtr(pJSONObject), ref bResult, error_message, filter_name);
    EmdrosFTSStringFilter ret = (cPtr == IntPtr.Zero) ? null : new EmdrosFTSStringFilter(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without filter_name; it calls the second native entry point and otherwise follows the
  /// overload above.
  /// </summary>
  public static EmdrosFTSStringFilter stringFilterFactoryJSONValue(JSONValue pJSONObject, ref bool bResult, string error_message) {
    IntPtr cPtr = csemdrosPINVOKE.stringFilterFactoryJSONValue__SWIG_1(JSONValue.getCPtr(pJSONObject), ref bResult, error_message);
    EmdrosFTSStringFilter ret = (cPtr == IntPtr.Zero) ? null : new EmdrosFTSStringFilter(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the JSONValue variant, except the JSON arrives as text, so parsing and filter building
  /// both happen in one native call.
  /// </summary>
  public static EmdrosFTSStringFilter stringFilterFactoryJSONString(string JSON_string, ref bool bResult, string error_message, string filter_name) {
    IntPtr cPtr = csemdrosPINVOKE.stringFilterFactoryJSONString__SWIG_0(JSON_string, ref bResult, error_message, filter_name);
    EmdrosFTSStringFilter ret = (cPtr == IntPtr.Zero) ? null : new EmdrosFTSStringFilter(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without filter_name for JSON text input; a zero result gives null, as in the other
  /// factories.
  /// </summary>
  public static EmdrosFTSStringFilter stringFilterFactoryJSONString(string JSON_string, ref bool bResult, string error_message) {
    IntPtr cPtr = csemdrosPINVOKE.stringFilterFactoryJSONString__SWIG_1(JSON_string, ref bResult, error_message);
    EmdrosFTSStringFilter ret = (cPtr == IntPtr.Zero) ? null : new EmdrosFTSStringFilter(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the JSON from the named file before building the filter. bResult and the null-on-zero
  /// result work as in the string and JSONValue variants.
  /// </summary>
  public static EmdrosFTSStringFilter stringFilterFactoryJSONFileName(string JSON_filename, ref bool bResult, string error_message, string filter_name) {
    IntPtr cPtr = csemdrosPINVOKE.stringFilterFactoryJSONFileName__SWIG_0(JSON_filename, ref bResult, error_message, filter_name);
    EmdrosFTSStringFilter ret = (cPtr == IntPtr.Zero) ? null : new EmdrosFTSStringFilter(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without filter_name for file input; it uses the second native entry point.
  /// </summary>
  public static EmdrosFTSStringFilter stringFilterFactoryJSONFileName(string JSON_filename, ref bool bResult, string error_message) {
    IntPtr cPtr = csemdrosPINVOKE.stringFilterFactoryJSONFileName__SWIG_1(JSON_filename, ref bResult, error_message);
    EmdrosFTSStringFilter ret = (cPtr == IntPtr.Zero) ? null : new EmdrosFTSStringFilter(cPtr, false);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hits are written into the native list behind result rather than returned, and the bool return
  /// reports the outcome. substrate, token_list and result are all passed as raw handles, so their
  /// wrappers must stay alive for the whole call.
  /// </summary>
  public static bool harvestFTS(EmdrosEnv pEnv, string bookcase_OTN, string indexed_OTN, string indexed_feature_name_list, SetOfMonads substrate, StringList token_list, int largest_proximity, bool bReduceToSingleHitsWithinBookcases, string error_message, BookcaseHitList result) {
    bool ret = csemdrosPINVOKE.harvestFTS(EmdrosEnv.getCPtr(pEnv), bookcase_OTN, indexed_OTN, indexed_feature_name_list, SetOfMonads.getCPtr(substrate), StringList.getCPtr(token_list), largest_proximity, bReduceToSingleHitsWithinBookcases, error_message, BookcaseHitList.getCPtr(result));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as harvestFTS, with one extra argument: fts_engine_version is passed through as an int
  /// just after the environment handle. The other arguments keep their order and meaning.
  /// </summary>
  public static bool harvestFTS_with_version(EmdrosEnv pEnv, int fts_engine_version, string bookcase_OTN, string indexed_OTN, string indexed_feature_name_list, SetOfMonads substrate, StringList token_list, int largest_proximity, bool bReduceToSingleHitsWithinBookcases, string error_message, BookcaseHitList result) {
    bool ret = csemdrosPINVOKE.harvestFTS_with_version(EmdrosEnv.getCPtr(pEnv), fts_engine_version, bookcase_OTN, indexed_OTN, indexed_feature_name_list, SetOfMonads.getCPtr(substrate), StringList.getCPtr(token_list), largest_proximity, bReduceToSingleHitsWithinBookcases, error_message, BookcaseHitList.getCPtr(result));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the query as a single string plus a filter list instead of a prepared token list.
  /// Results still land in result, with the bool return as status. Passing a null filter wrapper
  /// sends whatever handle getCPtr yields for null.
  /// </summary>
  public static bool harvestFTSNonGoogle(EmdrosEnv pEnv, string bookcase_OTN, string indexed_OTN, string indexed_feature_name_list, SetOfMonads substrate, string query, int largest_proximity, EmdrosFTSStringFilter pStringFilterList, bool bReduceToSingleHitsWithinBookcases, string error_message, BookcaseHitList result) {
    bool ret = csemdrosPINVOKE.harvestFTSNonGoogle(EmdrosEnv.getCPtr(pEnv), bookcase_OTN, indexed_OTN, indexed_feature_name_list, SetOfMonads.getCPtr(substrate), query, largest_proximity, EmdrosFTSStringFilter.getCPtr(pStringFilterList), bReduceToSingleHitsWithinBookcases, error_message, BookcaseHitList.getCPtr(result));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as harvestFTSNonGoogle, with fts_engine_version inserted after pEnv and passed through
  /// unchanged.
  /// </summary>
  public static bool harvestFTSNonGoogle_with_version(EmdrosEnv pEnv, int fts_engine_version, string bookcase_OTN, string indexed_OTN, string indexed_feature_name_list, SetOfMonads substrate, string query, int largest_proximity, EmdrosFTSStringFilter pStringFilterList, bool bReduceToSingleHitsWithinBookcases, string error_message, BookcaseHitList result) {
    bool ret = csemdrosPINVOKE.harvestFTSNonGoogle_with_version(EmdrosEnv.getCPtr(pEnv), fts_engine_version, bookcase_OTN, indexed_OTN, indexed_feature_name_list, SetOfMonads.getCPtr(substrate), query, largest_proximity, EmdrosFTSStringFilter.getCPtr(pStringFilterList), bReduceToSingleHitsWithinBookcases, error_message, BookcaseHitList.getCPtr(result));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument layout and result flow as harvestFTSNonGoogle, but it calls a separate native
  /// entry point, so the query is handled by that function's own rules.
  /// </summary>
  public static bool harvestFTSGoogle(EmdrosEnv pEnv, string bookcase_OTN, string indexed_OTN, string indexed_feature_name_list, SetOfMonads substrate, string query, int largest_proximity, EmdrosFTSStringFilter pStringFilterList, bool bReduceToSingleHitsWithinBookcases, string error_message, BookcaseHitList result) {
    bool ret = csemdrosPINVOKE.harvestFTSGoogle(EmdrosEnv.getCPtr(pEnv), bookcase_OTN, indexed_OTN, indexed_feature_name_list, SetOfMonads.getCPtr(substrate), query, largest_proximity, EmdrosFTSStringFilter.getCPtr(pStringFilterList), bReduceToSingleHitsWithinBookcases, error_message, BookcaseHitList.getCPtr(result));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as harvestFTSGoogle, with fts_engine_version inserted after pEnv.
  /// </summary>
  public static bool harvestFTSGoogle_with_version(EmdrosEnv pEnv, int fts_engine_version, string bookcase_OTN, string indexed_OTN, string indexed_feature_name_list, SetOfMonads substrate, string query, int largest_proximity, EmdrosFTSStringFilter pStringFilterList, bool bReduceToSingleHitsWithinBookcases, string error_message, BookcaseHitList result) {
    bool ret = csemdrosPINVOKE.harvestFTSGoogle_with_version(EmdrosEnv.getCPtr(pEnv), fts_engine_version, bookcase_OTN, indexed_OTN, indexed_feature_name_list, SetOfMonads.getCPtr(substrate), query, largest_proximity, EmdrosFTSStringFilter.getCPtr(pStringFilterList), bReduceToSingleHitsWithinBookcases, error_message, BookcaseHitList.getCPtr(result));
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like fill_with_largest_proximity, this wraps the returned native list without a zero check and
  /// with ownership true, so the StringList wrapper is marked as owning the tokens.
  /// </summary>
  public static StringList harvestFTSTokenize(string input_string, EmdrosFTSStringFilter pStringFilterList) {
    StringList ret = new StringList(csemdrosPINVOKE.harvestFTSTokenize(input_string, EmdrosFTSStringFilter.getCPtr(pStringFilterList)), true);
    if (csemdrosPINVOKE.SWIGPendingException.Pending) throw csemdrosPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each field below is read once from its native getter when the class initializes, and the C#
  /// code fixes no values. A failure in any getter at that point surfaces as a
  /// TypeInitializationException on first use of the class. These first flags report native build
  /// settings.
  /// </summary>
  public readonly static int USE_POSTGRESQL = csemdrosPINVOKE.USE_POSTGRESQL_get();
  public readonly static int USE_MYSQL = csemdrosPINVOKE.USE_MYSQL_get();
  public readonly static int USE_SQLITE3 = csemdrosPINVOKE.USE_SQLITE3_get();
  public readonly static int USE_BPT = csemdrosPINVOKE.USE_BPT_get();
  public readonly static int LINUX = csemdrosPINVOKE.LINUX_get();
  public readonly static int SUN = csemdrosPINVOKE.SUN_get();
  public readonly static int USE_SYSTEM_SQLITE3 = csemdrosPINVOKE.USE_SYSTEM_SQLITE3_get();
  public readonly static int USE_SYSTEM_ZLIB = csemdrosPINVOKE.USE_SYSTEM_ZLIB_get();
  /// <summary>
  /// The version is exposed in two forms: the string here and the three separate ints below. Both
  /// are read from the native library rather than set in this code.
  /// </summary>
  public readonly static string EMDROS_VERSION = csemdrosPINVOKE.EMDROS_VERSION_get();
  public readonly static int EMDROS_VERSION_MAJOR = csemdrosPINVOKE.EMDROS_VERSION_MAJOR_get();
  public readonly static int EMDROS_VERSION_MINOR = csemdrosPINVOKE.EMDROS_VERSION_MINOR_get();
  public readonly static int EMDROS_VERSION_RELEASE = csemdrosPINVOKE.EMDROS_VERSION_RELEASE_get();
  /// <summary>
  /// These sequence and identifier limits come from the native side. Code that builds IDs or names
  /// should compare against these fields rather than against literal numbers.
  /// </summary>
  public readonly static int SEQUENCE_OBJECT_ID_DS = csemdrosPINVOKE.SEQUENCE_OBJECT_ID_DS_get();
  public readonly static int SEQUENCE_TYPE_IDS = csemdrosPINVOKE.SEQUENCE_TYPE_IDS_get();
  public readonly static int SEQUENCE_OTHER_IDS = csemdrosPINVOKE.SEQUENCE_OTHER_IDS_get();
  public readonly static int SEQUENCE_START_UNPARENTHESIZED = csemdrosPINVOKE.SEQUENCE_START_UNPARENTHESIZED_get();
  public readonly static int SEQUENCE_START = csemdrosPINVOKE.SEQUENCE_START_get();
  public readonly static int SEQUENCE_TYPE_IDS_FREE_LOWER_BITS_UNPARENTHESIZED = csemdrosPINVOKE.SEQUENCE_TYPE_IDS_FREE_LOWER_BITS_UNPARENTHESIZED_get();
  public readonly static int SEQUENCE_TYPE_IDS_FREE_LOWER_BITS = csemdrosPINVOKE.SEQUENCE_TYPE_IDS_FREE_LOWER_BITS_get();
  public readonly static int MIN_ENUM_TYPE_ID = csemdrosPINVOKE.MIN_ENUM_TYPE_ID_get();
  public readonly static int MAX_DBNAME_CHARS = csemdrosPINVOKE.MAX_DBNAME_CHARS_get();
  public readonly static int MAX_IDENTIFIER_CHARS = csemdrosPINVOKE.MAX_IDENTIFIER_CHARS_get();
  public readonly static int MAX_MONAD = csemdrosPINVOKE.MAX_MONAD_get();
  public readonly static int MAX_TEXT_INDEX_CHARS = csemdrosPINVOKE.MAX_TEXT_INDEX_CHARS_get();
  /// <summary>
  /// The TYPE_MASK and FLAGS_MASK fields hold masks read from the native side. The other
  /// FEATURE_TYPE_ values are type codes and flags meant to be combined and tested against those
  /// masks, not used on their own.
  /// </summary>
  public readonly static int FEATURE_TYPE_TYPE_MASK = csemdrosPINVOKE.FEATURE_TYPE_TYPE_MASK_get();
  public readonly static int FEATURE_TYPE_INTEGER = csemdrosPINVOKE.FEATURE_TYPE_INTEGER_get();
  public readonly static int FEATURE_TYPE_STRING = csemdrosPINVOKE.FEATURE_TYPE_STRING_get();
  public readonly static int FEATURE_TYPE_ASCII = csemdrosPINVOKE.FEATURE_TYPE_ASCII_get();
  public readonly static int FEATURE_TYPE_ID_D = csemdrosPINVOKE.FEATURE_TYPE_ID_D_get();
  public readonly static int FEATURE_TYPE_ENUM = csemdrosPINVOKE.FEATURE_TYPE_ENUM_get();
  public readonly static int FEATURE_TYPE_SET_OF_MONADS = csemdrosPINVOKE.FEATURE_TYPE_SET_OF_MONADS_get();
  public readonly static int FEATURE_TYPE_LIST_OF_INTEGER = csemdrosPINVOKE.FEATURE_TYPE_LIST_OF_INTEGER_get();
  public readonly static int FEATURE_TYPE_LIST_OF_ID_D = csemdrosPINVOKE.FEATURE_TYPE_LIST_OF_ID_D_get();
  public readonly static int FEATURE_TYPE_LIST_OF_ENUM = csemdrosPINVOKE.FEATURE_TYPE_LIST_OF_ENUM_get();
  public readonly static int FEATURE_TYPE_FLAGS_MASK = csemdrosPINVOKE.FEATURE_TYPE_FLAGS_MASK_get();
  public readonly static int FEATURE_TYPE_WITH_INDEX = csemdrosPINVOKE.FEATURE_TYPE_WITH_INDEX_get();
  public readonly static int FEATURE_TYPE_FROM_SET = csemdrosPINVOKE.FEATURE_TYPE_FROM_SET_get();
  /// <summary>
  /// NIL has an int form and two string forms, all read natively. Code that compares feature values
  /// should use whichever of these fields matches the representation it has.
  /// </summary>
  public readonly static int NIL = csemdrosPINVOKE.NIL_get();
  public readonly static string NIL_AS_STRING = csemdrosPINVOKE.NIL_AS_STRING_get();
  public readonly static string NIL_AS_VISIBLE_STRING = csemdrosPINVOKE.NIL_AS_VISIBLE_STRING_get();
  public readonly static int OBJECT_TYPE_POW_M = csemdrosPINVOKE.OBJECT_TYPE_POW_M_get();
  public readonly static string DEFAULT_LIST_DELIMITER = csemdrosPINVOKE.DEFAULT_LIST_DELIMITER_get();
  /// <summary>
  /// The OT_RANGE_MASK and OT_MONAD_UNIQUENESS_MASK fields group the OT_ values below them, which
  /// are meant to be tested against these masks.
  /// </summary>
  public readonly static int OT_RANGE_MASK = csemdrosPINVOKE.OT_RANGE_MASK_get();
  public readonly static int OT_WITH_MULTIPLE_RANGE_OBJECTS = csemdrosPINVOKE.OT_WITH_MULTIPLE_RANGE_OBJECTS_get();
  public readonly static int OT_WITH_SINGLE_RANGE_OBJECTS = csemdrosPINVOKE.OT_WITH_SINGLE_RANGE_OBJECTS_get();
  public readonly static int OT_WITH_SINGLE_MONAD_OBJECTS = csemdrosPINVOKE.OT_WITH_SINGLE_MONAD_OBJECTS_get();
  public readonly static int OT_MONAD_UNIQUENESS_MASK = csemdrosPINVOKE.OT_MONAD_UNIQUENESS_MASK_get();
  public readonly static int OT_WITHOUT_UNIQUE_MONADS = csemdrosPINVOKE.OT_WITHOUT_UNIQUE_MONADS_get();
  public readonly static int OT_HAVING_UNIQUE_FIRST_MONADS = csemdrosPINVOKE.OT_HAVING_UNIQUE_FIRST_MONADS_get();
  public readonly static int OT_HAVING_UNIQUE_FIRST_AND_LAST_MONADS = csemdrosPINVOKE.OT_HAVING_UNIQUE_FIRST_AND_LAST_MONADS_get();
  /// <summary>
  /// Database-version markers are read natively like every other constant. EMDROS_VERSION_CURRENT
  /// at the end is fetched separately, not computed from the others.
  /// </summary>
  public readonly static int EMDROS_VERSION_PRE_1_1_0 = csemdrosPINVOKE.EMDROS_VERSION_PRE_1_1_0_get();
  public readonly static int EMDROS_VERSION_1_1_0_TO_1_1_4 = csemdrosPINVOKE.EMDROS_VERSION_1_1_0_TO_1_1_4_get();
  public readonly static int EMDROS_VERSION_1_1_5_TO_1_1_7 = csemdrosPINVOKE.EMDROS_VERSION_1_1_5_TO_1_1_7_get();
  public readonly static int EMDROS_VERSION_1_1_8_TO_1_1_20 = csemdrosPINVOKE.EMDROS_VERSION_1_1_8_TO_1_1_20_get();
  public readonly static int EMDROS_VERSION_1_2_0_PRE_01_TO_1_2_0_PRE_58 = csemdrosPINVOKE.EMDROS_VERSION_1_2_0_PRE_01_TO_1_2_0_PRE_58_get();
  public readonly static int EMDROS_VERSION_1_2_0_PRE_59_TO_1_2_0_PRE_79 = csemdrosPINVOKE.EMDROS_VERSION_1_2_0_PRE_59_TO_1_2_0_PRE_79_get();
  public readonly static int EMDROS_VERSION_1_2_0_PRE_80_TO_1_2_0_PRE_85 = csemdrosPINVOKE.EMDROS_VERSION_1_2_0_PRE_80_TO_1_2_0_PRE_85_get();
  public readonly static int EMDROS_VERSION_1_2_0_PRE_86_TO_1_2_0_PRE_96 = csemdrosPINVOKE.EMDROS_VERSION_1_2_0_PRE_86_TO_1_2_0_PRE_96_get();
  public readonly static int EMDROS_VERSION_1_2_0_PRE_97_TO_1_2_0_PRE_151 = csemdrosPINVOKE.EMDROS_VERSION_1_2_0_PRE_97_TO_1_2_0_PRE_151_get();
  public readonly static int EMDROS_VERSION_1_2_0_PRE_152_TO_1_2_0_PRE_153 = csemdrosPINVOKE.EMDROS_VERSION_1_2_0_PRE_152_TO_1_2_0_PRE_153_get();
  public readonly static int EMDROS_VERSION_1_2_0_PRE_154_TO_1_2_0_PRE198 = csemdrosPINVOKE.EMDROS_VERSION_1_2_0_PRE_154_TO_1_2_0_PRE198_get();
  public readonly static int EMDROS_VERSION_1_2_0_PRE_199_TO_1_2_0_PRE207 = csemdrosPINVOKE.EMDROS_VERSION_1_2_0_PRE_199_TO_1_2_0_PRE207_get();
  public readonly static int EMDROS_VERSION_1_2_0_PRE_208 = csemdrosPINVOKE.EMDROS_VERSION_1_2_0_PRE_208_get();
  public readonly static int EMDROS_VERSION_CURRENT = csemdrosPINVOKE.EMDROS_VERSION_CURRENT_get();
  /// <summary>
  /// The two stream handles are wrapped with the ownership flag false, so these wrappers are not
  /// marked as owning the native streams they refer to.
  /// </summary>
  public readonly static SWIGTYPE_p_std__ostream KSTDOUT = new SWIGTYPE_p_std__ostream(csemdrosPINVOKE.KSTDOUT_get(), false);
  public readonly static SWIGTYPE_p_std__ostream KSTDERR = new SWIGTYPE_p_std__ostream(csemdrosPINVOKE.KSTDERR_get(), false);
  /// <summary>
  /// Compiler-stage codes are read from the native side. Compare a reported stage against these
  /// fields, not against literal ints.
  /// </summary>
  public readonly static int COMPILER_STAGE_NONE = csemdrosPINVOKE.COMPILER_STAGE_NONE_get();
  public readonly static int COMPILER_STAGE_PARSE = csemdrosPINVOKE.COMPILER_STAGE_PARSE_get();
  public readonly static int COMPILER_STAGE_WEED = csemdrosPINVOKE.COMPILER_STAGE_WEED_get();
  public readonly static int COMPILER_STAGE_SYMBOL = csemdrosPINVOKE.COMPILER_STAGE_SYMBOL_get();
  public readonly static int COMPILER_STAGE_TYPE = csemdrosPINVOKE.COMPILER_STAGE_TYPE_get();
  public readonly static int COMPILER_STAGE_MONADS = csemdrosPINVOKE.COMPILER_STAGE_MONADS_get();
  public readonly static int COMPILER_STAGE_EXEC = csemdrosPINVOKE.COMPILER_STAGE_EXEC_get();
}
}
