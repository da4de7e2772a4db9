/*
 * Declares the native entry points of the csemdros library that the managed Emdros wrapper reaches
 * through platform invoke, one static extern method per exported symbol named CSharp_Emdros_
 * followed by the native type and member. Members of native objects take the target object as a
 * HandleRef first argument, constructor calls (new_) and object-returning calls hand back a raw
 * IntPtr, and delete_ calls take the handle of an object to dispose of. The _get functions read
 * native constants or fields, __SWIG_n suffixes keep apart overloads of one native member, and
 * _SWIGUpcast calls turn a derived-class pointer into its base-class pointer. The usual order is
 * to create an object with a new_ call, pass its handle to member calls, then dispose of an owned
 * object once through the matching delete_ call.
 */
namespace Emdros {
using System;
using System.Runtime.InteropServices;

internal partial class csemdrosPINVOKE {

  /// <summary>
  /// Shared helper instance created by the static field initializer when the class's statics are
  /// initialized; being static it lives for the whole application domain and is never reassigned
  /// here.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Second shared helper, created the same way as the exception helper and kept for the life of
  /// the application domain; nothing here replaces or disposes it.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Every import names the library "csemdros" without an extension, so the runtime's usual probing
  /// for a platform-specific file name applies. A HandleRef pairs the native pointer with its
  /// managed wrapper and keeps that wrapper from being collected until the call returns, which
  /// stops a finalizer from disposing the native object mid-call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_Clear")]
  public static extern void StringVector_Clear(HandleRef jarg1);

  /// <summary>
  /// A string argument is marshaled into a temporary native buffer that is valid only for the
  /// duration of the call, so the native side has to copy the text if it keeps it; a null C# string
  /// arrives as a null pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_Add")]
  public static extern void StringVector_Add(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The size comes back as an unsigned 32-bit value. Casting it to int without a check wraps large
  /// counts: 3000000000 becomes -1294967296, so a caller converting for C# indexing must
  /// range-check first.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_size")]
  public static extern uint StringVector_size(HandleRef jarg1);

  /// <summary>
  /// Capacity is also unsigned 32-bit, with the same conversion rule as the size call when the
  /// value is handed to int-based code.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_capacity")]
  public static extern uint StringVector_capacity(HandleRef jarg1);

  /// <summary>
  /// The requested capacity is a uint, so a negative int cast to it becomes huge: -1 turns into
  /// 4294967295. Callers must reject negative values before the cast rather than rely on native
  /// code to notice.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_reserve")]
  public static extern void StringVector_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The parameterless overload returns a pointer to a fresh native vector; the declaration records
  /// no owner, so the wrapper receiving it decides whether it later calls delete_StringVector.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StringVector__SWIG_0")]
  public static extern IntPtr new_StringVector__SWIG_0();

  /// <summary>
  /// Copy-style overload: the source vector arrives as a HandleRef, so its wrapper stays alive only
  /// for this call; the result is a separate native pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StringVector__SWIG_1")]
  public static extern IntPtr new_StringVector__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// This overload takes one signed 32-bit int; a negative value crosses unchanged because nothing
  /// on the managed side checks it.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StringVector__SWIG_2")]
  public static extern IntPtr new_StringVector__SWIG_2(int jarg1);

  /// <summary>
  /// The returned native string is converted into a new managed string, so from C# the result is
  /// always an independent copy regardless of how the native side stores the element.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_getitemcopy")]
  public static extern string StringVector_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Although this differs in name from getitemcopy, on the managed side the result is equally a
  /// freshly created string; editing it cannot change the vector, which only setitem does.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_getitem")]
  public static extern string StringVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Index is a signed int passed straight through; the string value is marshaled for the call
  /// only, and the vector keeps whatever native copy it makes.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_setitem")]
  public static extern void StringVector_setitem(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Both the receiving vector and the source vector are passed as HandleRefs, so both wrappers
  /// stay reachable for the length of the call even if the caller drops them just after.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_AddRange")]
  public static extern void StringVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new native vector as a raw pointer rather than filling an existing one; the index
  /// and count are signed ints, so negative values reach native code unchanged.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_GetRange")]
  public static extern IntPtr StringVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Insertion position and text cross as a signed int and a marshaled string; as with Add, the
  /// text buffer exists only while the call runs.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_Insert")]
  public static extern void StringVector_Insert(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Inserts from a second vector given by HandleRef; the position argument sits between the two
  /// handles, matching the native parameter order exactly, so swapping them would not compile but
  /// reordering ints elsewhere would.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_InsertRange")]
  public static extern void StringVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Position is a signed int; there is no managed-side bound check, so validation lies with the
  /// caller or the native code.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_RemoveAt")]
  public static extern void StringVector_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Two signed ints after the handle, in native parameter order; passing them in the wrong order
  /// still compiles because both are int, so callers must keep the order straight.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_RemoveRange")]
  public static extern void StringVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// A static-style entry point with no receiver handle: it takes the value and a repeat count and
  /// hands back a pointer to a newly built vector.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_Repeat")]
  public static extern IntPtr StringVector_Repeat(string jarg1, int jarg2);

  /// <summary>
  /// The two Reverse overloads differ only in the extra pair of ints, so the __SWIG_ suffix alone
  /// selects which native overload runs.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_Reverse__SWIG_0")]
  public static extern void StringVector_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Range form of Reverse; both ints are signed and passed through unchanged, in native parameter
  /// order.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_Reverse__SWIG_1")]
  public static extern void StringVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites from another vector given by HandleRef, starting at the signed int position; both
  /// wrappers are kept alive only for the call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_SetRange")]
  public static extern void StringVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// A bool return uses the default interop marshaling, a 4-byte value where any nonzero result
  /// reads as true, so the native entry point must return a matching width.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_Contains")]
  public static extern bool StringVector_Contains(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a signed int position; what value signals "not found" is decided by native code and is
  /// not visible in this signature.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_IndexOf")]
  public static extern int StringVector_IndexOf(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Same shape as IndexOf: the string is marshaled for the call and the result is a plain signed
  /// int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_LastIndexOf")]
  public static extern int StringVector_LastIndexOf(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The bool result uses the same 4-byte default marshaling as Contains.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringVector_Remove")]
  public static extern bool StringVector_Remove(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Disposes of the native vector behind the handle; after this the wrapper's pointer no longer
  /// refers to a live object, so no further StringVector_ call may use it.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_StringVector")]
  public static extern void delete_StringVector(HandleRef jarg1);

  /// <summary>
  /// The backend flags are exposed as argument-free getters; every read is a native transition, so
  /// code that tests them often can read once and cache the int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_USE_POSTGRESQL_get")]
  public static extern int USE_POSTGRESQL_get();

  /// <summary>
  /// Same kind of build flag read as the PostgreSQL one, returned as a plain int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_USE_MYSQL_get")]
  public static extern int USE_MYSQL_get();

  /// <summary>
  /// Build flag read for the SQLite 3 backend, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_USE_SQLITE3_get")]
  public static extern int USE_SQLITE3_get();

  /// <summary>
  /// Build flag read returned as an int; the name is used as it stands.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_USE_BPT_get")]
  public static extern int USE_BPT_get();

  /// <summary>
  /// Platform flag read from the native library, so it reflects how the native binary was built,
  /// not the machine the managed code runs on.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_LINUX_get")]
  public static extern int LINUX_get();

  /// <summary>
  /// Another platform flag from the native build, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SUN_get")]
  public static extern int SUN_get();

  /// <summary>
  /// Reports as an int how the native build linked its SQLite library.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_USE_SYSTEM_SQLITE3_get")]
  public static extern int USE_SYSTEM_SQLITE3_get();

  /// <summary>
  /// Reports as an int how the native build linked its zlib library.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_USE_SYSTEM_ZLIB_get")]
  public static extern int USE_SYSTEM_ZLIB_get();

  /// <summary>
  /// The version comes back as a managed string built from the native text, so each call yields a
  /// new string object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_get")]
  public static extern string EMDROS_VERSION_get();

  /// <summary>
  /// The numeric version parts are separate int getters; comparing versions should use these three
  /// ints together rather than parsing the string from EMDROS_VERSION_get.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_MAJOR_get")]
  public static extern int EMDROS_VERSION_MAJOR_get();

  /// <summary>
  /// Minor part of the native library's version as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_MINOR_get")]
  public static extern int EMDROS_VERSION_MINOR_get();

  /// <summary>
  /// Release part of the native library's version as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_RELEASE_get")]
  public static extern int EMDROS_VERSION_RELEASE_get();

  /// <summary>
  /// The SEQUENCE_ getters return plain ints; their bit layout is not visible here, so compare
  /// against the values these calls return rather than against hard-coded numbers.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SEQUENCE_OBJECT_ID_DS_get")]
  public static extern int SEQUENCE_OBJECT_ID_DS_get();

  /// <summary>
  /// Another sequence constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SEQUENCE_TYPE_IDS_get")]
  public static extern int SEQUENCE_TYPE_IDS_get();

  /// <summary>
  /// Another sequence constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SEQUENCE_OTHER_IDS_get")]
  public static extern int SEQUENCE_OTHER_IDS_get();

  /// <summary>
  /// The UNPARENTHESIZED variants sit beside their plain counterparts as separate getters, so each
  /// value must be read from its own entry point.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SEQUENCE_START_UNPARENTHESIZED_get")]
  public static extern int SEQUENCE_START_UNPARENTHESIZED_get();

  /// <summary>
  /// Sequence start constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SEQUENCE_START_get")]
  public static extern int SEQUENCE_START_get();

  /// <summary>
  /// Unparenthesized form of the free-lower-bits constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SEQUENCE_TYPE_IDS_FREE_LOWER_BITS_UNPARENTHESIZED_get")]
  public static extern int SEQUENCE_TYPE_IDS_FREE_LOWER_BITS_UNPARENTHESIZED_get();

  /// <summary>
  /// Plain form of the free-lower-bits constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SEQUENCE_TYPE_IDS_FREE_LOWER_BITS_get")]
  public static extern int SEQUENCE_TYPE_IDS_FREE_LOWER_BITS_get();

  /// <summary>
  /// Lower bound for enumeration type ids, as an int read from native code.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MIN_ENUM_TYPE_ID_get")]
  public static extern int MIN_ENUM_TYPE_ID_get();

  /// <summary>
  /// Name-length limit from the native build; checking lengths against this value in C# before
  /// calling lets a caller fail early instead of relying on native error reporting.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MAX_DBNAME_CHARS_get")]
  public static extern int MAX_DBNAME_CHARS_get();

  /// <summary>
  /// Identifier-length limit, read at run time so it always matches the loaded native library.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MAX_IDENTIFIER_CHARS_get")]
  public static extern int MAX_IDENTIFIER_CHARS_get();

  /// <summary>
  /// Largest monad value as a signed int; since monads in these declarations cross as int, this
  /// value is what bounds the int arguments passed to monad calls.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MAX_MONAD_get")]
  public static extern int MAX_MONAD_get();

  /// <summary>
  /// Length limit for text indexing, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MAX_TEXT_INDEX_CHARS_get")]
  public static extern int MAX_TEXT_INDEX_CHARS_get();

  /// <summary>
  /// The FEATURE_TYPE_ getters return plain ints; the _MASK values sit beside the individual type
  /// and flag values, and the layout that relates them is defined in native code.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_TYPE_MASK_get")]
  public static extern int FEATURE_TYPE_TYPE_MASK_get();

  /// <summary>
  /// Feature type constant for integers, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_INTEGER_get")]
  public static extern int FEATURE_TYPE_INTEGER_get();

  /// <summary>
  /// Feature type constant for strings, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_STRING_get")]
  public static extern int FEATURE_TYPE_STRING_get();

  /// <summary>
  /// Feature type constant returned as an int; the name is used as it stands.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_ASCII_get")]
  public static extern int FEATURE_TYPE_ASCII_get();

  /// <summary>
  /// Feature type constant for ID_D values, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_ID_D_get")]
  public static extern int FEATURE_TYPE_ID_D_get();

  /// <summary>
  /// Feature type constant for enumerations, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_ENUM_get")]
  public static extern int FEATURE_TYPE_ENUM_get();

  /// <summary>
  /// Feature type constant for sets of monads, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_SET_OF_MONADS_get")]
  public static extern int FEATURE_TYPE_SET_OF_MONADS_get();

  /// <summary>
  /// Feature type constant for lists of integers, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_LIST_OF_INTEGER_get")]
  public static extern int FEATURE_TYPE_LIST_OF_INTEGER_get();

  /// <summary>
  /// Feature type constant for lists of ID_D values, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_LIST_OF_ID_D_get")]
  public static extern int FEATURE_TYPE_LIST_OF_ID_D_get();

  /// <summary>
  /// Feature type constant for lists of enumeration values, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_LIST_OF_ENUM_get")]
  public static extern int FEATURE_TYPE_LIST_OF_ENUM_get();

  /// <summary>
  /// Mask for the flag part of a feature type, returned as an int, alongside the type mask read
  /// above.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_FLAGS_MASK_get")]
  public static extern int FEATURE_TYPE_FLAGS_MASK_get();

  /// <summary>
  /// Feature flag for indexing, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_WITH_INDEX_get")]
  public static extern int FEATURE_TYPE_WITH_INDEX_get();

  /// <summary>
  /// Feature flag returned as an int; the name is used as it stands.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FEATURE_TYPE_FROM_SET_get")]
  public static extern int FEATURE_TYPE_FROM_SET_get();

  /// <summary>
  /// NIL is offered three ways: as an int here, and as two strings below; code comparing ids should
  /// use the int form.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_NIL_get")]
  public static extern int NIL_get();

  /// <summary>
  /// String form of NIL, returned as a fresh managed string on each call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_NIL_AS_STRING_get")]
  public static extern string NIL_AS_STRING_get();

  /// <summary>
  /// Display form of NIL, a separate string getter from NIL_AS_STRING.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_NIL_AS_VISIBLE_STRING_get")]
  public static extern string NIL_AS_VISIBLE_STRING_get();

  /// <summary>
  /// Object type constant returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_OBJECT_TYPE_POW_M_get")]
  public static extern int OBJECT_TYPE_POW_M_get();

  /// <summary>
  /// The default list delimiter is returned as a string, so it may span more than one character;
  /// split code should treat it as a string, not a char.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_DEFAULT_LIST_DELIMITER_get")]
  public static extern string DEFAULT_LIST_DELIMITER_get();

  /// <summary>
  /// The OT_ getters come in two groups, each led by a _MASK getter; all return plain ints read
  /// from native code.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_OT_RANGE_MASK_get")]
  public static extern int OT_RANGE_MASK_get();

  /// <summary>
  /// Range option for object types, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_OT_WITH_MULTIPLE_RANGE_OBJECTS_get")]
  public static extern int OT_WITH_MULTIPLE_RANGE_OBJECTS_get();

  /// <summary>
  /// Range option for object types, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_OT_WITH_SINGLE_RANGE_OBJECTS_get")]
  public static extern int OT_WITH_SINGLE_RANGE_OBJECTS_get();

  /// <summary>
  /// Range option for object types, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_OT_WITH_SINGLE_MONAD_OBJECTS_get")]
  public static extern int OT_WITH_SINGLE_MONAD_OBJECTS_get();

  /// <summary>
  /// Mask for the monad uniqueness group, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_OT_MONAD_UNIQUENESS_MASK_get")]
  public static extern int OT_MONAD_UNIQUENESS_MASK_get();

  /// <summary>
  /// Uniqueness option, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_OT_WITHOUT_UNIQUE_MONADS_get")]
  public static extern int OT_WITHOUT_UNIQUE_MONADS_get();

  /// <summary>
  /// Uniqueness option, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_OT_HAVING_UNIQUE_FIRST_MONADS_get")]
  public static extern int OT_HAVING_UNIQUE_FIRST_MONADS_get();

  /// <summary>
  /// Uniqueness option, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_OT_HAVING_UNIQUE_FIRST_AND_LAST_MONADS_get")]
  public static extern int OT_HAVING_UNIQUE_FIRST_AND_LAST_MONADS_get();

  /// <summary>
  /// Each database-version range has its own int getter; compare a stored version number against
  /// these returned values, not against the text of the getter names.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_PRE_1_1_0_get")]
  public static extern int EMDROS_VERSION_PRE_1_1_0_get();

  /// <summary>
  /// Version range constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_1_0_TO_1_1_4_get")]
  public static extern int EMDROS_VERSION_1_1_0_TO_1_1_4_get();

  /// <summary>
  /// Version range constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_1_5_TO_1_1_7_get")]
  public static extern int EMDROS_VERSION_1_1_5_TO_1_1_7_get();

  /// <summary>
  /// Version range constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_1_8_TO_1_1_20_get")]
  public static extern int EMDROS_VERSION_1_1_8_TO_1_1_20_get();

  /// <summary>
  /// Version range constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_2_0_PRE_01_TO_1_2_0_PRE_58_get")]
  public static extern int EMDROS_VERSION_1_2_0_PRE_01_TO_1_2_0_PRE_58_get();

  /// <summary>
  /// Version range constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_2_0_PRE_59_TO_1_2_0_PRE_79_get")]
  public static extern int EMDROS_VERSION_1_2_0_PRE_59_TO_1_2_0_PRE_79_get();

  /// <summary>
  /// Version range constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_2_0_PRE_80_TO_1_2_0_PRE_85_get")]
  public static extern int EMDROS_VERSION_1_2_0_PRE_80_TO_1_2_0_PRE_85_get();

  /// <summary>
  /// Version range constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_2_0_PRE_86_TO_1_2_0_PRE_96_get")]
  public static extern int EMDROS_VERSION_1_2_0_PRE_86_TO_1_2_0_PRE_96_get();

  /// <summary>
  /// Version range constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_2_0_PRE_97_TO_1_2_0_PRE_151_get")]
  public static extern int EMDROS_VERSION_1_2_0_PRE_97_TO_1_2_0_PRE_151_get();

  /// <summary>
  /// Version range constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_2_0_PRE_152_TO_1_2_0_PRE_153_get")]
  public static extern int EMDROS_VERSION_1_2_0_PRE_152_TO_1_2_0_PRE_153_get();

  /// <summary>
  /// The managed name repeats the native symbol exactly, including its spelling, because the
  /// EntryPoint must match the exported name character for character.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_2_0_PRE_154_TO_1_2_0_PRE198_get")]
  public static extern int EMDROS_VERSION_1_2_0_PRE_154_TO_1_2_0_PRE198_get();

  /// <summary>
  /// Same exact-match rule for the export name as the previous getter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_2_0_PRE_199_TO_1_2_0_PRE207_get")]
  public static extern int EMDROS_VERSION_1_2_0_PRE_199_TO_1_2_0_PRE207_get();

  /// <summary>
  /// Single-version constant, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_1_2_0_PRE_208_get")]
  public static extern int EMDROS_VERSION_1_2_0_PRE_208_get();

  /// <summary>
  /// Current database version as an int; comparing it with a stored version shows which of the
  /// range constants above applies.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMDROS_VERSION_CURRENT_get")]
  public static extern int EMDROS_VERSION_CURRENT_get();

  /// <summary>
  /// Returns a bare pointer to a native output stream; to pass it to a HandleRef parameter such as
  /// the one of new_EMdFOutput it must be wrapped in a HandleRef together with a managed object. It
  /// has no managed owner, so it is not something to hand to a delete_ call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_KSTDOUT_get")]
  public static extern IntPtr KSTDOUT_get();

  /// <summary>
  /// Error-stream counterpart of KSTDOUT_get, with the same wrapping and ownership rules.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_KSTDERR_get")]
  public static extern IntPtr KSTDERR_get();

  /// <summary>
  /// The exception types are ordinary native objects here: created through new_, queried for their
  /// message, and disposed of through delete_; they are not thrown by these declarations.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EmdrosException__SWIG_0")]
  public static extern IntPtr new_EmdrosException__SWIG_0();

  /// <summary>
  /// Message-taking overload; the text is marshaled for the call only, so the native object keeps
  /// its own copy.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EmdrosException__SWIG_1")]
  public static extern IntPtr new_EmdrosException__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the native exception object; its message must be read before this call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_EmdrosException")]
  public static extern void delete_EmdrosException(HandleRef jarg1);

  /// <summary>
  /// The message comes back as a new managed string, so it stays usable after the native exception
  /// is disposed of.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosException_what")]
  public static extern string EmdrosException_what(HandleRef jarg1);

  /// <summary>
  /// The parameterless iterator constructor builds an iterator with no list attached; the HandleRef
  /// overload below attaches one.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StringListConstIterator__SWIG_0")]
  public static extern IntPtr new_StringListConstIterator__SWIG_0();

  /// <summary>
  /// The list's HandleRef keeps its wrapper alive only until this call returns; nothing in this
  /// declaration ties the iterator's lifetime to the list afterwards, so the caller must keep the
  /// list alive while iterating.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StringListConstIterator__SWIG_1")]
  public static extern IntPtr new_StringListConstIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Disposes of the iterator only; the list it walks is a separate object with its own delete_
  /// call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_StringListConstIterator")]
  public static extern void delete_StringListConstIterator(HandleRef jarg1);

  /// <summary>
  /// The hasNext, next, current trio drives a loop of the form while hasNext, take next; calling
  /// next without checking hasNext first leaves the outcome to native code.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringListConstIterator_hasNext")]
  public static extern bool StringListConstIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Each element is returned as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringListConstIterator_next")]
  public static extern string StringListConstIterator_next(HandleRef jarg1);

  /// <summary>
  /// Steps backwards, returning the element as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringListConstIterator_previous")]
  public static extern string StringListConstIterator_previous(HandleRef jarg1);

  /// <summary>
  /// Reads the element at the current position as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringListConstIterator_current")]
  public static extern string StringListConstIterator_current(HandleRef jarg1);

  /// <summary>
  /// Empty-list constructor returning a raw native pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StringList__SWIG_0")]
  public static extern IntPtr new_StringList__SWIG_0();

  /// <summary>
  /// Copy-style constructor taking another list by HandleRef.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StringList__SWIG_1")]
  public static extern IntPtr new_StringList__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns a new iterator pointer for this list; the iterator is a separate native object that
  /// needs its own delete_StringListConstIterator call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringList_const_iterator")]
  public static extern IntPtr StringList_const_iterator(HandleRef jarg1);

  /// <summary>
  /// Disposes of the native list; iterators obtained from it must not be used after this.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_StringList")]
  public static extern void delete_StringList(HandleRef jarg1);

  /// <summary>
  /// Adds at the front; the text buffer is marshaled only for the call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringList_addStringFront")]
  public static extern void StringList_addStringFront(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Adds at the back; the text buffer is marshaled only for the call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringList_addStringBack")]
  public static extern void StringList_addStringBack(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Bool result with the default 4-byte marshaling.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringList_isEmpty")]
  public static extern bool StringList_isEmpty(HandleRef jarg1);

  /// <summary>
  /// Length returned as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringList_getLength")]
  public static extern int StringList_getLength(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a StringVector-shaped object, which is then used through the
  /// StringVector_ calls above.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StringList_getAsVector")]
  public static extern IntPtr StringList_getAsVector(HandleRef jarg1);

  /// <summary>
  /// Integer counterpart of the string list iterator, with the same constructor pair and lifetime
  /// rule.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_IntegerListConstIterator__SWIG_0")]
  public static extern IntPtr new_IntegerListConstIterator__SWIG_0();

  /// <summary>
  /// As with the string list iterator, the list must outlive this iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_IntegerListConstIterator__SWIG_1")]
  public static extern IntPtr new_IntegerListConstIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Disposes of the iterator only, not the list.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_IntegerListConstIterator")]
  public static extern void delete_IntegerListConstIterator(HandleRef jarg1);

  /// <summary>
  /// Check this before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_IntegerListConstIterator_hasNext")]
  public static extern bool IntegerListConstIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Returns the element as a 32-bit signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_IntegerListConstIterator_next")]
  public static extern int IntegerListConstIterator_next(HandleRef jarg1);

  /// <summary>
  /// Steps backwards, returning a 32-bit signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_IntegerListConstIterator_previous")]
  public static extern int IntegerListConstIterator_previous(HandleRef jarg1);

  /// <summary>
  /// Reads the current element as a 32-bit signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_IntegerListConstIterator_current")]
  public static extern int IntegerListConstIterator_current(HandleRef jarg1);

  /// <summary>
  /// Empty integer list constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_IntegerList__SWIG_0")]
  public static extern IntPtr new_IntegerList__SWIG_0();

  /// <summary>
  /// Copy-style integer list constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_IntegerList__SWIG_1")]
  public static extern IntPtr new_IntegerList__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// This constructor builds an integer list from two strings; both are marshaled for the call
  /// only.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_IntegerList__SWIG_2")]
  public static extern IntPtr new_IntegerList__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Returns a new iterator object owned by whoever wraps the pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_IntegerList_const_iterator")]
  public static extern IntPtr IntegerList_const_iterator(HandleRef jarg1);

  /// <summary>
  /// Disposes of the native integer list.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_IntegerList")]
  public static extern void delete_IntegerList(HandleRef jarg1);

  /// <summary>
  /// Adds a signed int at the front.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_IntegerList_addIntegerFront")]
  public static extern void IntegerList_addIntegerFront(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Adds a signed int at the back.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_IntegerList_addIntegerBack")]
  public static extern void IntegerList_addIntegerBack(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Bool result with the default 4-byte marshaling.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_IntegerList_isEmpty")]
  public static extern bool IntegerList_isEmpty(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a native vector object; unlike the string list, there is no length getter
  /// here.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_IntegerList_getAsVector")]
  public static extern IntPtr IntegerList_getAsVector(HandleRef jarg1);

  /// <summary>
  /// The remaining exception types follow the same create and delete pattern; each also has a
  /// _SWIGUpcast call at the end of this class for reaching its base type.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFDBException__SWIG_0")]
  public static extern IntPtr new_EMdFDBException__SWIG_0();

  /// <summary>
  /// Message-taking constructor; the string is copied by native code if kept.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFDBException__SWIG_1")]
  public static extern IntPtr new_EMdFDBException__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the native exception.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_EMdFDBException")]
  public static extern void delete_EMdFDBException(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFDBDBError__SWIG_0")]
  public static extern IntPtr new_EMdFDBDBError__SWIG_0();

  /// <summary>
  /// Message-taking constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFDBDBError__SWIG_1")]
  public static extern IntPtr new_EMdFDBDBError__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the native object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_EMdFDBDBError")]
  public static extern void delete_EMdFDBDBError(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFNULLValueException__SWIG_0")]
  public static extern IntPtr new_EMdFNULLValueException__SWIG_0();

  /// <summary>
  /// Message-taking constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFNULLValueException__SWIG_1")]
  public static extern IntPtr new_EMdFNULLValueException__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the native object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_EMdFNULLValueException")]
  public static extern void delete_EMdFNULLValueException(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFOutputException__SWIG_0")]
  public static extern IntPtr new_EMdFOutputException__SWIG_0();

  /// <summary>
  /// Message-taking constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFOutputException__SWIG_1")]
  public static extern IntPtr new_EMdFOutputException__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the native object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_EMdFOutputException")]
  public static extern void delete_EMdFOutputException(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_WrongCharacterSetException__SWIG_0")]
  public static extern IntPtr new_WrongCharacterSetException__SWIG_0();

  /// <summary>
  /// Message-taking constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_WrongCharacterSetException__SWIG_1")]
  public static extern IntPtr new_WrongCharacterSetException__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the native object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_WrongCharacterSetException")]
  public static extern void delete_WrongCharacterSetException(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableException__SWIG_0")]
  public static extern IntPtr new_TableException__SWIG_0();

  /// <summary>
  /// Message-taking constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableException__SWIG_1")]
  public static extern IntPtr new_TableException__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the native object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_TableException")]
  public static extern void delete_TableException(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableRowException__SWIG_0")]
  public static extern IntPtr new_TableRowException__SWIG_0();

  /// <summary>
  /// Message-taking constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableRowException__SWIG_1")]
  public static extern IntPtr new_TableRowException__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the native object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_TableRowException")]
  public static extern void delete_TableRowException(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableColumnException__SWIG_0")]
  public static extern IntPtr new_TableColumnException__SWIG_0();

  /// <summary>
  /// Message-taking constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableColumnException__SWIG_1")]
  public static extern IntPtr new_TableColumnException__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the native object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_TableColumnException")]
  public static extern void delete_TableColumnException(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BadMonadsException__SWIG_0")]
  public static extern IntPtr new_BadMonadsException__SWIG_0();

  /// <summary>
  /// Message-taking constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BadMonadsException__SWIG_1")]
  public static extern IntPtr new_BadMonadsException__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the native object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_BadMonadsException")]
  public static extern void delete_BadMonadsException(HandleRef jarg1);

  /// <summary>
  /// Builds an output object from an int, a stream handle and two ints; a stream from KSTDOUT_get
  /// or KSTDERR_get must first be wrapped in a HandleRef. Enum-like options cross as plain ints in
  /// native parameter order.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFOutput__SWIG_0")]
  public static extern IntPtr new_EMdFOutput__SWIG_0(int jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Shorter overload without the fourth int; the suffix decides which native constructor runs, so
  /// the value it leaves out is supplied by native code.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFOutput__SWIG_1")]
  public static extern IntPtr new_EMdFOutput__SWIG_1(int jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Disposes of the output object; every print call that received its handle must have finished
  /// first.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_EMdFOutput")]
  public static extern void delete_EMdFOutput(HandleRef jarg1);

  /// <summary>
  /// Returns the output kind as an int, the same value family as the first constructor argument.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFOutput_getOutputKind")]
  public static extern int EMdFOutput_getOutputKind(HandleRef jarg1);

  /// <summary>
  /// Writes a line break through the output object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFOutput_newline")]
  public static extern void EMdFOutput_newline(HandleRef jarg1);

  /// <summary>
  /// Bool result with default 4-byte marshaling.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFOutput_isXML")]
  public static extern bool EMdFOutput_isXML(HandleRef jarg1);

  /// <summary>
  /// Bool result with default 4-byte marshaling.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFOutput_isJSON")]
  public static extern bool EMdFOutput_isJSON(HandleRef jarg1);

  /// <summary>
  /// The six EMdFValue constructors are separate entry points; because several share parameter
  /// shapes only by count, the suffix, not overload resolution, picks the native constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFValue__SWIG_0")]
  public static extern IntPtr new_EMdFValue__SWIG_0();

  /// <summary>
  /// Takes another object by HandleRef; which native type that handle must point to is fixed by
  /// native code, not by this signature.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFValue__SWIG_1")]
  public static extern IntPtr new_EMdFValue__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Two-int constructor; the order of the ints is the native parameter order.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFValue__SWIG_2")]
  public static extern IntPtr new_EMdFValue__SWIG_2(int jarg1, int jarg2);

  /// <summary>
  /// String constructor; the text is marshaled for the call only.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFValue__SWIG_3")]
  public static extern IntPtr new_EMdFValue__SWIG_3(string jarg1);

  /// <summary>
  /// Same managed signature as __SWIG_1, a single HandleRef, yet a different native overload, so
  /// passing a handle of the wrong native type still compiles.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFValue__SWIG_4")]
  public static extern IntPtr new_EMdFValue__SWIG_4(HandleRef jarg1);

  /// <summary>
  /// Int plus handle constructor, in native parameter order.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFValue__SWIG_5")]
  public static extern IntPtr new_EMdFValue__SWIG_5(int jarg1, HandleRef jarg2);

  /// <summary>
  /// Disposes of the native value.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_EMdFValue")]
  public static extern void delete_EMdFValue(HandleRef jarg1);

  /// <summary>
  /// Returns the kind as an int; callers use it to choose which typed getter below to call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_getKind")]
  public static extern int EMdFValue_getKind(HandleRef jarg1);

  /// <summary>
  /// Returns the text as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_getString")]
  public static extern string EMdFValue_getString(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a set-of-monads object held by or made from the value; the declaration
  /// does not say which, so the caller's ownership rules decide whether to dispose of it.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_getSOM")]
  public static extern IntPtr EMdFValue_getSOM(HandleRef jarg1);

  /// <summary>
  /// Returns an id as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_getID_D")]
  public static extern int EMdFValue_getID_D(HandleRef jarg1);

  /// <summary>
  /// Returns the integer as a signed 32-bit int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_getInt")]
  public static extern int EMdFValue_getInt(HandleRef jarg1);

  /// <summary>
  /// Returns the enumeration value as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_getEnum")]
  public static extern int EMdFValue_getEnum(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to an integer list, used through the IntegerList_ calls.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_getIntegerList")]
  public static extern IntPtr EMdFValue_getIntegerList(HandleRef jarg1);

  /// <summary>
  /// Compares two values under an int-coded operation, the third argument; both handles are kept
  /// alive for the call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_compare")]
  public static extern bool EMdFValue_compare(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Plain string conversion, returned as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_toString__SWIG_0")]
  public static extern string EMdFValue_toString__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Longer overload taking an int and another handle besides the value.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_toString__SWIG_1")]
  public static extern string EMdFValue_toString__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Replaces the text of the value; the new text is marshaled for the call only.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFValue_changeString")]
  public static extern void EMdFValue_changeString(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Builds a base database object from an int; backend-specific objects come from the Pg, MySQL
  /// and SQLite3 constructors further down.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EMdFDB")]
  public static extern IntPtr new_EMdFDB(int jarg1);

  /// <summary>
  /// Disposes of the database object; environments or iterators that still use it must be disposed
  /// of first.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_EMdFDB")]
  public static extern void delete_EMdFDB(HandleRef jarg1);

  /// <summary>
  /// Backend name as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_getBackendName")]
  public static extern string EMdFDB_getBackendName(HandleRef jarg1);

  /// <summary>
  /// Backend kind as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_getBackendKind")]
  public static extern int EMdFDB_getBackendKind(HandleRef jarg1);

  /// <summary>
  /// Selects a database by name with two strings and a bool; the bool crosses as a 4-byte value.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_useDatabase__SWIG_0")]
  public static extern bool EMdFDB_useDatabase__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, bool jarg4);

  /// <summary>
  /// Overload without the trailing bool; native code fills in what it leaves out.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_useDatabase__SWIG_1")]
  public static extern bool EMdFDB_useDatabase__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Has two results: the bool return and the bool written through the ref argument. In C# the ref
  /// variable must be assigned before the call, because ref, unlike out, requires a definite value
  /// on entry.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_dbIsInitialized")]
  public static extern bool EMdFDB_dbIsInitialized(HandleRef jarg1, ref bool jarg2);

  /// <summary>
  /// The smallest monad is written through the ref int; the bool return tells whether the call
  /// worked, and the ref value should be read only after checking it.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_getMin_m")]
  public static extern bool EMdFDB_getMin_m(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// Same pattern as getMin_m for the largest monad.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_getMax_m")]
  public static extern bool EMdFDB_getMax_m(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// Fills the object given by the second handle instead of returning a new one; the caller creates
  /// and later disposes of that object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_getAll_m_1")]
  public static extern bool EMdFDB_getAll_m_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Creates indices using two string arguments and returns success as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_createIndicesOnDatabase")]
  public static extern bool EMdFDB_createIndicesOnDatabase(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Counterpart to createIndicesOnDatabase with the same argument shape.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_dropIndicesOnDatabase")]
  public static extern bool EMdFDB_dropIndicesOnDatabase(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// The object-type overloads come in a one-string form and a three-string form with separate
  /// entry points.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_createIndicesOnObjectType__SWIG_0")]
  public static extern bool EMdFDB_createIndicesOnObjectType__SWIG_0(HandleRef jarg1, string jarg2);

  /// <summary>
  /// One-string form of dropping indices.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_dropIndicesOnObjectType__SWIG_0")]
  public static extern bool EMdFDB_dropIndicesOnObjectType__SWIG_0(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Three-string form of creating indices on an object type.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_createIndicesOnObjectType__SWIG_1")]
  public static extern bool EMdFDB_createIndicesOnObjectType__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Three-string form of dropping indices.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_dropIndicesOnObjectType__SWIG_1")]
  public static extern bool EMdFDB_dropIndicesOnObjectType__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Vacuum takes one bool option and returns success.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_vacuum")]
  public static extern bool EMdFDB_vacuum(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Inserts a range given as two signed ints, first then last in native order.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_insertMonadRange")]
  public static extern bool EMdFDB_insertMonadRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Object-type form of the range insert: a type name string followed by the two ints.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_insertMonadRangeOT")]
  public static extern bool EMdFDB_insertMonadRangeOT(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Transactions are three separate calls; a commit or abort makes sense only after a begin that
  /// returned true.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_beginTransaction")]
  public static extern bool EMdFDB_beginTransaction(HandleRef jarg1);

  /// <summary>
  /// Ends the transaction started by beginTransaction, reporting success as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_commitTransaction")]
  public static extern bool EMdFDB_commitTransaction(HandleRef jarg1);

  /// <summary>
  /// Alternative ending to commitTransaction; after either one, a new begin is needed before the
  /// next commit or abort.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_abortTransaction")]
  public static extern bool EMdFDB_abortTransaction(HandleRef jarg1);

  /// <summary>
  /// Error text as a fresh managed string, safe to keep after later calls.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_errorMessage")]
  public static extern string EMdFDB_errorMessage(HandleRef jarg1);

  /// <summary>
  /// Connection check as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_connectionOk")]
  public static extern bool EMdFDB_connectionOk(HandleRef jarg1);

  /// <summary>
  /// Clears the local error; read getLocalError first if the text is needed.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_clearLocalError")]
  public static extern void EMdFDB_clearLocalError(HandleRef jarg1);

  /// <summary>
  /// Local error text as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDB_getLocalError")]
  public static extern string EMdFDB_getLocalError(HandleRef jarg1);

  /// <summary>
  /// A free function with no receiver: a string and an int in, a signed int out.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_hash_djb2")]
  public static extern int hash_djb2(string jarg1, int jarg2);

  /// <summary>
  /// Maps an int operator code to a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_getStringFromeComparisonOp")]
  public static extern string getStringFromeComparisonOp(int jarg1);

  /// <summary>
  /// A two-int monad element constructor, first and last in native order.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MonadSetElement__SWIG_0")]
  public static extern IntPtr new_MonadSetElement__SWIG_0(int jarg1, int jarg2);

  /// <summary>
  /// Single-int constructor for an element holding one monad.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MonadSetElement__SWIG_1")]
  public static extern IntPtr new_MonadSetElement__SWIG_1(int jarg1);

  /// <summary>
  /// Compares two elements given by handle and returns a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MonadSetElement_subsumes")]
  public static extern bool MonadSetElement_subsumes(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Equality test between two elements, both kept alive for the call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MonadSetElement_equals")]
  public static extern bool MonadSetElement_equals(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// First monad as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MonadSetElement_first")]
  public static extern int MonadSetElement_first(HandleRef jarg1);

  /// <summary>
  /// Last monad as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MonadSetElement_last")]
  public static extern int MonadSetElement_last(HandleRef jarg1);

  /// <summary>
  /// Shifts the element in place by a signed int; there is no return value, so the change shows
  /// only through first and last afterwards.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MonadSetElement_offset")]
  public static extern void MonadSetElement_offset(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The print calls write through an output object given by the second handle, so an EMdFOutput
  /// must exist and stay alive for the call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MonadSetElement_printConsole")]
  public static extern void MonadSetElement_printConsole(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// XML variant of the element print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MonadSetElement_printXML")]
  public static extern void MonadSetElement_printXML(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JSON variant of the element print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MonadSetElement_printJSON")]
  public static extern void MonadSetElement_printJSON(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// isBefore has an element form and a single-monad form, told apart by the suffix.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MonadSetElement_isBefore__SWIG_0")]
  public static extern bool MonadSetElement_isBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Monad form of isBefore, taking a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MonadSetElement_isBefore__SWIG_1")]
  public static extern bool MonadSetElement_isBefore__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Disposes of the native element.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_MonadSetElement")]
  public static extern void delete_MonadSetElement(HandleRef jarg1);

  /// <summary>
  /// Parameterless set-of-monads iterator constructor with nothing attached.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SOMConstIterator__SWIG_0")]
  public static extern IntPtr new_SOMConstIterator__SWIG_0();

  /// <summary>
  /// Attaches to a set given by handle; the set must outlive the iterator because the handle pins
  /// its wrapper only during this call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SOMConstIterator__SWIG_1")]
  public static extern IntPtr new_SOMConstIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Disposes of the iterator, not the set.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SOMConstIterator")]
  public static extern void delete_SOMConstIterator(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SOMConstIterator_hasNext")]
  public static extern bool SOMConstIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to an element inside the set's storage rather than a copy recorded as owned,
  /// so it should not be passed to delete_MonadSetElement unless native ownership says so.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SOMConstIterator_next")]
  public static extern IntPtr SOMConstIterator_next(HandleRef jarg1);

  /// <summary>
  /// Current element as a raw pointer, with the same ownership caution as next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SOMConstIterator_current")]
  public static extern IntPtr SOMConstIterator_current(HandleRef jarg1);

  /// <summary>
  /// Parameterless monad iterator constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SOMConstMonadIterator__SWIG_0")]
  public static extern IntPtr new_SOMConstMonadIterator__SWIG_0();

  /// <summary>
  /// The two one-handle overloads share a managed signature but reach different native
  /// constructors; the kind of object behind the handle must match the suffix chosen.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SOMConstMonadIterator__SWIG_1")]
  public static extern IntPtr new_SOMConstMonadIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Second one-handle overload; see the preceding constructor for the matching rule.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SOMConstMonadIterator__SWIG_2")]
  public static extern IntPtr new_SOMConstMonadIterator__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SOMConstMonadIterator_hasNext")]
  public static extern bool SOMConstMonadIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// This iterator yields single monads as ints rather than element pointers.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SOMConstMonadIterator_next")]
  public static extern int SOMConstMonadIterator_next(HandleRef jarg1);

  /// <summary>
  /// Current monad as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SOMConstMonadIterator_current")]
  public static extern int SOMConstMonadIterator_current(HandleRef jarg1);

  /// <summary>
  /// Disposes of the monad iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SOMConstMonadIterator")]
  public static extern void delete_SOMConstMonadIterator(HandleRef jarg1);

  /// <summary>
  /// Smallest monad in the set as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_first")]
  public static extern int SetOfMonads_first(HandleRef jarg1);

  /// <summary>
  /// Largest monad in the set as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_last")]
  public static extern int SetOfMonads_last(HandleRef jarg1);

  /// <summary>
  /// Returns a new element iterator pointer, disposed of through delete_SOMConstIterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_const_iterator")]
  public static extern IntPtr SetOfMonads_const_iterator(HandleRef jarg1);

  /// <summary>
  /// Takes a second handle and returns a pointer; the declaration does not record whether the
  /// result is the argument, the receiver or a new object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_putme")]
  public static extern IntPtr SetOfMonads_putme(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Text form of the set as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_toString")]
  public static extern string SetOfMonads_toString(HandleRef jarg1);

  /// <summary>
  /// Loads the set from text in place, with no return value, so parse failures cannot be reported
  /// through this signature.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_fromString")]
  public static extern void SetOfMonads_fromString(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Prints through an output object given by the second handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_printConsole")]
  public static extern void SetOfMonads_printConsole(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// XML print through the output object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_printXML")]
  public static extern void SetOfMonads_printXML(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JSON print through the output object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_printJSON")]
  public static extern void SetOfMonads_printJSON(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Six set constructors, each its own entry point; string, int and handle forms differ by suffix.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SetOfMonads__SWIG_0")]
  public static extern IntPtr new_SetOfMonads__SWIG_0();

  /// <summary>
  /// Copy-style constructor from another set's handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SetOfMonads__SWIG_1")]
  public static extern IntPtr new_SetOfMonads__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Text-parsing constructor; the string is marshaled for the call only.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SetOfMonads__SWIG_2")]
  public static extern IntPtr new_SetOfMonads__SWIG_2(string jarg1);

  /// <summary>
  /// Text plus int constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SetOfMonads__SWIG_3")]
  public static extern IntPtr new_SetOfMonads__SWIG_3(string jarg1, int jarg2);

  /// <summary>
  /// Single-int constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SetOfMonads__SWIG_4")]
  public static extern IntPtr new_SetOfMonads__SWIG_4(int jarg1);

  /// <summary>
  /// Two-int constructor, first and last in native order.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SetOfMonads__SWIG_5")]
  public static extern IntPtr new_SetOfMonads__SWIG_5(int jarg1, int jarg2);

  /// <summary>
  /// Disposes of the native set.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SetOfMonads")]
  public static extern void delete_SetOfMonads(HandleRef jarg1);

  /// <summary>
  /// Two-set test returning a bool; the receiver comes first.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_part_of")]
  public static extern bool SetOfMonads_part_of(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Two-set test returning a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_starts_in")]
  public static extern bool SetOfMonads_starts_in(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Union and difference return nothing, so they can only change the receiver; intersect below
  /// instead hands back a separate pointer and leaves both inputs as they were passed.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_unionWith")]
  public static extern void SetOfMonads_unionWith(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Subtracts the second set from the receiver in place.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_difference")]
  public static extern void SetOfMonads_difference(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the result as a new pointer that the caller has to wrap and dispose of.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_intersect")]
  public static extern IntPtr SetOfMonads_intersect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Overlap test returning a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_overlap")]
  public static extern bool SetOfMonads_overlap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds an element object given by handle, modifying the receiver.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_addMSE")]
  public static extern void SetOfMonads_addMSE(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds a single monad as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_add__SWIG_0")]
  public static extern void SetOfMonads_add__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Adds a range as two signed ints, first then last.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_add__SWIG_1")]
  public static extern void SetOfMonads_add__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Set equality as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_equals")]
  public static extern bool SetOfMonads_equals(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Cardinality as a signed int, so it is bounded by int range.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_getCardinality")]
  public static extern int SetOfMonads_getCardinality(HandleRef jarg1);

  /// <summary>
  /// Membership test for one monad.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_isMemberOf__SWIG_0")]
  public static extern bool SetOfMonads_isMemberOf__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Membership overload that also takes a second handle after the monad.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_isMemberOf__SWIG_1")]
  public static extern bool SetOfMonads_isMemberOf__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Range test taking two signed ints.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_hasMonadsInRange")]
  public static extern bool SetOfMonads_hasMonadsInRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Gap test taking one signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_hasLargerGap")]
  public static extern bool SetOfMonads_hasLargerGap(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Emptiness test as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_isEmpty")]
  public static extern bool SetOfMonads_isEmpty(HandleRef jarg1);

  /// <summary>
  /// Removes an element given by handle from the receiver.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_removeMSE")]
  public static extern void SetOfMonads_removeMSE(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a bool and writes an int through the ref argument; that ref int must be assigned
  /// before the call and is meaningful only when the return value allows.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_gapExists")]
  public static extern bool SetOfMonads_gapExists(HandleRef jarg1, int jarg2, ref int jarg3);

  /// <summary>
  /// Shifts every monad in place by a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_offset")]
  public static extern void SetOfMonads_offset(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Empties the set in place.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_clear")]
  public static extern void SetOfMonads_clear(HandleRef jarg1);

  /// <summary>
  /// Returns a new pointer built from two ints; the caller disposes of it.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_fillInsertRange")]
  public static extern IntPtr SetOfMonads_fillInsertRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Compact text form as a fresh managed string; pair it with fromCompactString, not fromString.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_toCompactString")]
  public static extern string SetOfMonads_toCompactString(HandleRef jarg1);

  /// <summary>
  /// Loads from the compact text form in place.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_fromCompactString")]
  public static extern void SetOfMonads_fromCompactString(HandleRef jarg1, string jarg2);

  /// <summary>
  /// FM-style compact text as a fresh managed string; its reverse is fromCompactStringFM, which
  /// also needs an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_toCompactStringFM")]
  public static extern string SetOfMonads_toCompactStringFM(HandleRef jarg1);

  /// <summary>
  /// Loads from FM-style compact text with an extra int argument.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_fromCompactStringFM")]
  public static extern void SetOfMonads_fromCompactStringFM(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Bool test on the element count.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_hasOnlyOneMSE")]
  public static extern bool SetOfMonads_hasOnlyOneMSE(HandleRef jarg1);

  /// <summary>
  /// Returns a new pointer built from the receiver and one int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SetOfMonads_fillGaps")]
  public static extern IntPtr SetOfMonads_fillGaps(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The row iterator overloads are __SWIG_0 with a handle, __SWIG_1 with none, and __SWIG_2 with a
  /// handle again; the two handle forms share a managed signature, so the suffix decides.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableRowIterator__SWIG_0")]
  public static extern IntPtr new_TableRowIterator__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Parameterless row iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableRowIterator__SWIG_1")]
  public static extern IntPtr new_TableRowIterator__SWIG_1();

  /// <summary>
  /// Second one-handle overload; the handle's native type must match this constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableRowIterator__SWIG_2")]
  public static extern IntPtr new_TableRowIterator__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Disposes of the row iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_TableRowIterator")]
  public static extern void delete_TableRowIterator(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableRowIterator_hasNext")]
  public static extern bool TableRowIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Row cells come back as fresh managed strings.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableRowIterator_next")]
  public static extern string TableRowIterator_next(HandleRef jarg1);

  /// <summary>
  /// Steps backwards, returning a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableRowIterator_previous")]
  public static extern string TableRowIterator_previous(HandleRef jarg1);

  /// <summary>
  /// Current cell as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableRowIterator_current")]
  public static extern string TableRowIterator_current(HandleRef jarg1);

  /// <summary>
  /// Column read by signed int index as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableRowIterator_getColumn")]
  public static extern string TableRowIterator_getColumn(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Empty row constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableRow")]
  public static extern IntPtr new_TableRow();

  /// <summary>
  /// Disposes of the native row.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_TableRow")]
  public static extern void delete_TableRow(HandleRef jarg1);

  /// <summary>
  /// Returns a new row iterator pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableRow_iterator")]
  public static extern IntPtr TableRow_iterator(HandleRef jarg1);

  /// <summary>
  /// Column read by signed int index.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableRow_getColumn")]
  public static extern string TableRow_getColumn(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Size as an unsigned 32-bit value, unlike Table_size which returns int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableRow_size")]
  public static extern uint TableRow_size(HandleRef jarg1);

  /// <summary>
  /// Row equality as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableRow_equals")]
  public static extern bool TableRow_equals(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Parameterless table iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableIterator__SWIG_0")]
  public static extern IntPtr new_TableIterator__SWIG_0();

  /// <summary>
  /// The two one-handle constructors share a managed signature; the suffix picks the native one.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableIterator__SWIG_1")]
  public static extern IntPtr new_TableIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Second one-handle overload.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_TableIterator__SWIG_2")]
  public static extern IntPtr new_TableIterator__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Disposes of the table iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_TableIterator")]
  public static extern void delete_TableIterator(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableIterator_hasNext")]
  public static extern bool TableIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// next has two shapes: this one advances and returns a row pointer, while __SWIG_1 takes a
  /// column index and returns that cell as a string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableIterator_next__SWIG_0")]
  public static extern IntPtr TableIterator_next__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Steps backwards, returning a row pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableIterator_previous")]
  public static extern IntPtr TableIterator_previous(HandleRef jarg1);

  /// <summary>
  /// Current row as a pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableIterator_current")]
  public static extern IntPtr TableIterator_current(HandleRef jarg1);

  /// <summary>
  /// Column-taking form of next, returning a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableIterator_next__SWIG_1")]
  public static extern string TableIterator_next__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Column read at the iterator position.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableIterator_getColumn")]
  public static extern string TableIterator_getColumn(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Empty table constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_Table")]
  public static extern IntPtr new_Table();

  /// <summary>
  /// Disposes of the table; iterators and rows reached through it must not be used after this.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_Table")]
  public static extern void delete_Table(HandleRef jarg1);

  /// <summary>
  /// Appends a cell value; the text is marshaled for the call only.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_append")]
  public static extern void Table_append(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ends the current line of appended cells.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_newline")]
  public static extern void Table_newline(HandleRef jarg1);

  /// <summary>
  /// Header with name, int and a second string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_appendHeader__SWIG_0")]
  public static extern void Table_appendHeader__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, string jarg4);

  /// <summary>
  /// Header overload without the trailing string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_appendHeader__SWIG_1")]
  public static extern void Table_appendHeader__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Updates the row that the second handle points to, setting the int-indexed column to the
  /// string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_updateRow")]
  public static extern void Table_updateRow(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  /// <summary>
  /// Starts a new row.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_startNewRow")]
  public static extern void Table_startNewRow(HandleRef jarg1);

  /// <summary>
  /// Returns a new table iterator pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_iterator")]
  public static extern IntPtr Table_iterator(HandleRef jarg1);

  /// <summary>
  /// find comes in four overloads that narrow by one or two columns, with or without a trailing
  /// bool; each returns an iterator pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_find__SWIG_0")]
  public static extern IntPtr Table_find__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// One-column form without the bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_find__SWIG_1")]
  public static extern IntPtr Table_find__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Two-column form with the bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_find__SWIG_2")]
  public static extern IntPtr Table_find__SWIG_2(HandleRef jarg1, string jarg2, int jarg3, string jarg4, int jarg5, bool jarg6);

  /// <summary>
  /// Two-column form without the bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_find__SWIG_3")]
  public static extern IntPtr Table_find__SWIG_3(HandleRef jarg1, string jarg2, int jarg3, string jarg4, int jarg5);

  /// <summary>
  /// Erases the row that the iterator handle points to; whether the iterator is still valid
  /// afterwards is up to native code, so callers should not reuse it.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_erase")]
  public static extern void Table_erase(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the table.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_clear")]
  public static extern void Table_clear(HandleRef jarg1);

  /// <summary>
  /// Reads a column of the row that the iterator handle points to.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_getColumn")]
  public static extern string Table_getColumn(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Prints through an output object handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_printConsole")]
  public static extern void Table_printConsole(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// XML print through the output object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_printXML")]
  public static extern void Table_printXML(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JSON print through the output object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_printJSON")]
  public static extern void Table_printJSON(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Prints the DTD with no output argument, so it goes wherever the table itself writes.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_printDTD")]
  public static extern void Table_printDTD(HandleRef jarg1);

  /// <summary>
  /// Row count as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_size")]
  public static extern int Table_size(HandleRef jarg1);

  /// <summary>
  /// Table equality as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Table_equals")]
  public static extern bool Table_equals(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Name-to-kind lookup returning an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_getComputedFeatureKindFromComputedFeatureName")]
  public static extern int getComputedFeatureKindFromComputedFeatureName(string jarg1);

  /// <summary>
  /// PostgreSQL backend constructor with four strings in native parameter order; swapping two of
  /// them still compiles.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_PgEMdFDB")]
  public static extern IntPtr new_PgEMdFDB(string jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Disposes of the PostgreSQL backend object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_PgEMdFDB")]
  public static extern void delete_PgEMdFDB(HandleRef jarg1);

  /// <summary>
  /// MySQL backend constructor with the same four-string shape as the PostgreSQL one.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MySQLEMdFDB")]
  public static extern IntPtr new_MySQLEMdFDB(string jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Disposes of the MySQL backend object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_MySQLEMdFDB")]
  public static extern void delete_MySQLEMdFDB(HandleRef jarg1);

  /// <summary>
  /// SQLite3 backend constructor with two strings.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SQLite3EMdFDB")]
  public static extern IntPtr new_SQLite3EMdFDB(string jarg1, string jarg2);

  /// <summary>
  /// Disposes of the SQLite3 backend object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SQLite3EMdFDB")]
  public static extern void delete_SQLite3EMdFDB(HandleRef jarg1);

  /// <summary>
  /// Parameterless JSON value constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_JSONValue__SWIG_0")]
  public static extern IntPtr new_JSONValue__SWIG_0();

  /// <summary>
  /// Bool constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_JSONValue__SWIG_1")]
  public static extern IntPtr new_JSONValue__SWIG_1(bool jarg1);

  /// <summary>
  /// The long overload carries 64 bits and the int overload 32, so the caller picks by range:
  /// 3000000000 fits only the long form, and getInteger returns long either way.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_JSONValue__SWIG_2")]
  public static extern IntPtr new_JSONValue__SWIG_2(long jarg1);

  /// <summary>
  /// 32-bit int constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_JSONValue__SWIG_3")]
  public static extern IntPtr new_JSONValue__SWIG_3(int jarg1);

  /// <summary>
  /// Copy-style constructor from another JSON value's handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_JSONValue__SWIG_4")]
  public static extern IntPtr new_JSONValue__SWIG_4(HandleRef jarg1);

  /// <summary>
  /// Disposes of the JSON value.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_JSONValue")]
  public static extern void delete_JSONValue(HandleRef jarg1);

  /// <summary>
  /// Kind as an int; read it before calling a typed getter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_getKind")]
  public static extern int JSONValue_getKind(HandleRef jarg1);

  /// <summary>
  /// String content as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_getString")]
  public static extern string JSONValue_getString(HandleRef jarg1);

  /// <summary>
  /// Bool content with default 4-byte marshaling.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_getBoolean")]
  public static extern bool JSONValue_getBoolean(HandleRef jarg1);

  /// <summary>
  /// Integer content as a 64-bit long.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_getInteger")]
  public static extern long JSONValue_getInteger(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to the native list inside the value.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_getList")]
  public static extern IntPtr JSONValue_getList(HandleRef jarg1);

  /// <summary>
  /// Appends a value given by handle; the appended value's wrapper is pinned only for the call, so
  /// the native side's handling of that object decides whether the caller may dispose of it
  /// afterwards.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_append")]
  public static extern void JSONValue_append(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds a key and a value handle; the key is marshaled for the call only.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_addKeyValue")]
  public static extern void JSONValue_addKeyValue(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Looks up a key and returns the value as a pointer inside the object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_getObjectValue__SWIG_0")]
  public static extern IntPtr JSONValue_getObjectValue__SWIG_0(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a pointer to the key collection.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_getObjectKeys")]
  public static extern IntPtr JSONValue_getObjectKeys(HandleRef jarg1);

  /// <summary>
  /// Bool test with default 4-byte marshaling.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_isFalse")]
  public static extern bool JSONValue_isFalse(HandleRef jarg1);

  /// <summary>
  /// Key existence test; checking this before getObjectValue avoids a lookup of a missing key.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_JSONValue_hasObjectKey")]
  public static extern bool JSONValue_hasObjectKey(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Parses JSON text from two strings and returns a pointer to the parsed value.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_readAndParseJSONFromString")]
  public static extern IntPtr readAndParseJSONFromString(string jarg1, string jarg2);

  /// <summary>
  /// Parses from a file name and a second string, returning a pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_readAndParseJSONFromFile")]
  public static extern IntPtr readAndParseJSONFromFile(string jarg1, string jarg2);

  /// <summary>
  /// Compiler stage constants are int getters listed in pipeline order, from none through parse,
  /// weed, symbol, type and monads to exec.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_COMPILER_STAGE_NONE_get")]
  public static extern int COMPILER_STAGE_NONE_get();

  /// <summary>
  /// Stage constant for parsing, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_COMPILER_STAGE_PARSE_get")]
  public static extern int COMPILER_STAGE_PARSE_get();

  /// <summary>
  /// Stage constant returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_COMPILER_STAGE_WEED_get")]
  public static extern int COMPILER_STAGE_WEED_get();

  /// <summary>
  /// Stage constant returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_COMPILER_STAGE_SYMBOL_get")]
  public static extern int COMPILER_STAGE_SYMBOL_get();

  /// <summary>
  /// Stage constant returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_COMPILER_STAGE_TYPE_get")]
  public static extern int COMPILER_STAGE_TYPE_get();

  /// <summary>
  /// Stage constant returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_COMPILER_STAGE_MONADS_get")]
  public static extern int COMPILER_STAGE_MONADS_get();

  /// <summary>
  /// Stage constant for execution, returned as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_COMPILER_STAGE_EXEC_get")]
  public static extern int COMPILER_STAGE_EXEC_get();

  /// <summary>
  /// Base result callback constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MQLResultCallback")]
  public static extern IntPtr new_MQLResultCallback();

  /// <summary>
  /// Disposes of the callback; any environment still holding it must not run after this.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_MQLResultCallback")]
  public static extern void delete_MQLResultCallback(HandleRef jarg1);

  /// <summary>
  /// Returns a bool and writes a bool through ref; the ref flag must be assigned before the call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallback_startSheaf")]
  public static extern bool MQLResultCallback_startSheaf(HandleRef jarg1, ref bool jarg2);

  /// <summary>
  /// Sheaf end notification with one bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallback_endSheaf")]
  public static extern void MQLResultCallback_endSheaf(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Receives a list-of-straws handle and returns a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallback_nextLOS")]
  public static extern bool MQLResultCallback_nextLOS(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Bool query with default 4-byte marshaling.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallback_useResultAfterwards")]
  public static extern bool MQLResultCallback_useResultAfterwards(HandleRef jarg1);

  /// <summary>
  /// Cleanup call on the callback.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallback_clean")]
  public static extern void MQLResultCallback_clean(HandleRef jarg1);

  /// <summary>
  /// Output callback built on an output handle and a bool; that output object must outlive the
  /// callback.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MQLResultCallbackOutput")]
  public static extern IntPtr new_MQLResultCallbackOutput(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Disposes of the output callback.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_MQLResultCallbackOutput")]
  public static extern void delete_MQLResultCallbackOutput(HandleRef jarg1);

  /// <summary>
  /// Same start signature as the base callback's start entry point.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallbackOutput_startSheaf")]
  public static extern bool MQLResultCallbackOutput_startSheaf(HandleRef jarg1, ref bool jarg2);

  /// <summary>
  /// Same end signature as the base callback.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallbackOutput_endSheaf")]
  public static extern void MQLResultCallbackOutput_endSheaf(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Same list-of-straws signature as the base callback.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallbackOutput_nextLOS")]
  public static extern bool MQLResultCallbackOutput_nextLOS(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Bool query with default 4-byte marshaling.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallbackOutput_useResultAfterwards")]
  public static extern bool MQLResultCallbackOutput_useResultAfterwards(HandleRef jarg1);

  /// <summary>
  /// Cleanup call on the output callback.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallbackOutput_clean")]
  public static extern void MQLResultCallbackOutput_clean(HandleRef jarg1);

  /// <summary>
  /// The MQLExecEnv _set and _get pairs reach fields of the native environment directly; a set
  /// takes effect as soon as the call returns.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_m_bContinueExecution_set")]
  public static extern void MQLExecEnv_m_bContinueExecution_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the continue flag as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_m_bContinueExecution_get")]
  public static extern bool MQLExecEnv_m_bContinueExecution_get(HandleRef jarg1);

  /// <summary>
  /// Stores a callback pointer in the environment. The HandleRef keeps the callback's wrapper alive
  /// only during this call, yet the environment keeps the pointer, so the caller must hold the
  /// callback wrapper for as long as the environment may use it.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_pCallback_set")]
  public static extern void MQLExecEnv_pCallback_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the stored callback as a bare pointer with no owner recorded.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_pCallback_get")]
  public static extern IntPtr MQLExecEnv_pCallback_get(HandleRef jarg1);

  /// <summary>
  /// Stores a statement pointer; the same lifetime rule as pCallback_set applies.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_pStatement_set")]
  public static extern void MQLExecEnv_pStatement_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the stored statement pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_pStatement_get")]
  public static extern IntPtr MQLExecEnv_pStatement_get(HandleRef jarg1);

  /// <summary>
  /// This setter and the getter below take no environment handle, so they act on a single shared
  /// field rather than on one environment.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_m_EmptySheaf_set")]
  public static extern void MQLExecEnv_m_EmptySheaf_set(HandleRef jarg1);

  /// <summary>
  /// Returns the shared empty sheaf as a pointer; as a shared object it is not one to dispose of
  /// through a caller's delete_ call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_m_EmptySheaf_get")]
  public static extern IntPtr MQLExecEnv_m_EmptySheaf_get();

  /// <summary>
  /// Stores a database pointer; the database object must outlive the environment's use of it.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_pDB_set")]
  public static extern void MQLExecEnv_pDB_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the stored database pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_pDB_get")]
  public static extern IntPtr MQLExecEnv_pDB_get(HandleRef jarg1);

  /// <summary>
  /// Stores an output pointer with the same lifetime rule.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_pOut_set")]
  public static extern void MQLExecEnv_pOut_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the stored output pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_pOut_get")]
  public static extern IntPtr MQLExecEnv_pOut_get(HandleRef jarg1);

  /// <summary>
  /// Stores an error object pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_pError_set")]
  public static extern void MQLExecEnv_pError_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the stored error object pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_pError_get")]
  public static extern IntPtr MQLExecEnv_pError_get(HandleRef jarg1);

  /// <summary>
  /// Builds an environment from two handles; both wrappers are pinned only for the call, so the
  /// objects behind them must be kept alive separately.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MQLExecEnv")]
  public static extern IntPtr new_MQLExecEnv(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Disposes of the environment; objects it merely points to are not covered by this declaration.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_MQLExecEnv")]
  public static extern void delete_MQLExecEnv(HandleRef jarg1);

  /// <summary>
  /// Stores the compiler stage as an int from the COMPILER_STAGE_ getters.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_nCompilerStage_set")]
  public static extern void MQLExecEnv_nCompilerStage_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the stage as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_nCompilerStage_get")]
  public static extern int MQLExecEnv_nCompilerStage_get(HandleRef jarg1);

  /// <summary>
  /// Cleanup call on the environment.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLExecEnv_clean")]
  public static extern void MQLExecEnv_clean(HandleRef jarg1);

  /// <summary>
  /// Error holder constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MQLError")]
  public static extern IntPtr new_MQLError();

  /// <summary>
  /// Disposes of the error holder.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_MQLError")]
  public static extern void delete_MQLError(HandleRef jarg1);

  /// <summary>
  /// Clears the stored error.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLError_clearError")]
  public static extern void MQLError_clearError(HandleRef jarg1);

  /// <summary>
  /// Error text as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLError_getError")]
  public static extern string MQLError_getError(HandleRef jarg1);

  /// <summary>
  /// Runs a file with the environment handle; the ref bool is a second result and must be assigned
  /// before the call, and the trailing handle is the one the shorter overload leaves out.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_mqlExecuteFile__SWIG_0")]
  public static extern bool mqlExecuteFile__SWIG_0(HandleRef jarg1, string jarg2, ref bool jarg3, bool jarg4, bool jarg5, HandleRef jarg6);

  /// <summary>
  /// Same as the file runner above without the trailing handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_mqlExecuteFile__SWIG_1")]
  public static extern bool mqlExecuteFile__SWIG_1(HandleRef jarg1, string jarg2, ref bool jarg3, bool jarg4, bool jarg5);

  /// <summary>
  /// Runs query text instead of a file, with the same argument pattern and ref bool result.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_mqlExecuteString__SWIG_0")]
  public static extern bool mqlExecuteString__SWIG_0(HandleRef jarg1, string jarg2, ref bool jarg3, bool jarg4, bool jarg5, HandleRef jarg6);

  /// <summary>
  /// String runner without the trailing handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_mqlExecuteString__SWIG_1")]
  public static extern bool mqlExecuteString__SWIG_1(HandleRef jarg1, string jarg2, ref bool jarg3, bool jarg4, bool jarg5);

  /// <summary>
  /// Statement constructor from an environment handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_Statement")]
  public static extern IntPtr new_Statement(HandleRef jarg1);

  /// <summary>
  /// Disposes of the statement.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_Statement")]
  public static extern void delete_Statement(HandleRef jarg1);

  /// <summary>
  /// Returns the statement's result as a pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Statement_getResult")]
  public static extern IntPtr Statement_getResult(HandleRef jarg1);

  /// <summary>
  /// Int constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MaxRange__SWIG_0")]
  public static extern IntPtr new_MaxRange__SWIG_0(int jarg1);

  /// <summary>
  /// Two-handle constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MaxRange__SWIG_1")]
  public static extern IntPtr new_MaxRange__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Disposes of the object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_MaxRange")]
  public static extern void delete_MaxRange(HandleRef jarg1);

  /// <summary>
  /// Reads the stored range as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MaxRange_getMaxRange")]
  public static extern int MaxRange_getMaxRange(HandleRef jarg1);

  /// <summary>
  /// The weed, symbol, type and monads calls each take an environment handle and a ref bool that
  /// must be assigned before the call; they line up with the stage constants above.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MaxRange_weed")]
  public static extern void MaxRange_weed(HandleRef jarg1, HandleRef jarg2, ref bool jarg3);

  /// <summary>
  /// Symbol stage with bool return and ref bool result.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MaxRange_symbol")]
  public static extern bool MaxRange_symbol(HandleRef jarg1, HandleRef jarg2, ref bool jarg3);

  /// <summary>
  /// Type stage with the same signature.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MaxRange_type")]
  public static extern bool MaxRange_type(HandleRef jarg1, HandleRef jarg2, ref bool jarg3);

  /// <summary>
  /// Monads stage with the same signature.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MaxRange_monads")]
  public static extern bool MaxRange_monads(HandleRef jarg1, HandleRef jarg2, ref bool jarg3);

  /// <summary>
  /// Exec stage, which has no ref flag, only a bool return.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MaxRange_exec")]
  public static extern bool MaxRange_exec(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Int constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MatchedObject__SWIG_0")]
  public static extern IntPtr new_MatchedObject__SWIG_0(int jarg1);

  /// <summary>
  /// Copy-style constructor from another matched object's handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MatchedObject__SWIG_1")]
  public static extern IntPtr new_MatchedObject__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Disposes of the matched object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_MatchedObject")]
  public static extern void delete_MatchedObject(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to the object's monad set.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getMonads")]
  public static extern IntPtr MatchedObject_getMonads(HandleRef jarg1);

  /// <summary>
  /// Id as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getID_D")]
  public static extern int MatchedObject_getID_D(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to the nested sheaf; check sheafIsEmpty first to skip empty ones.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getSheaf")]
  public static extern IntPtr MatchedObject_getSheaf(HandleRef jarg1);

  /// <summary>
  /// Bool test with default 4-byte marshaling.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_sheafIsEmpty")]
  public static extern bool MatchedObject_sheafIsEmpty(HandleRef jarg1);

  /// <summary>
  /// Kind as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getKind")]
  public static extern int MatchedObject_getKind(HandleRef jarg1);

  /// <summary>
  /// Bool kind test.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_isID_M")]
  public static extern bool MatchedObject_isID_M(HandleRef jarg1);

  /// <summary>
  /// Bool kind test.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_isInstObject")]
  public static extern bool MatchedObject_isInstObject(HandleRef jarg1);

  /// <summary>
  /// Bool kind test.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_isID_D")]
  public static extern bool MatchedObject_isID_D(HandleRef jarg1);

  /// <summary>
  /// Bool kind test.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_isEMPTY_mo")]
  public static extern bool MatchedObject_isEMPTY_mo(HandleRef jarg1);

  /// <summary>
  /// Focus flag as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getFocus")]
  public static extern bool MatchedObject_getFocus(HandleRef jarg1);

  /// <summary>
  /// Marks text as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getMarksString")]
  public static extern string MatchedObject_getMarksString(HandleRef jarg1);

  /// <summary>
  /// Retrieve flag as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getRetrieve")]
  public static extern bool MatchedObject_getRetrieve(HandleRef jarg1);

  /// <summary>
  /// Counts with a bool option and returns an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_countObjects")]
  public static extern int MatchedObject_countObjects(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Count restricted to an object type name, with a bool option.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_countObjectsFromObjectType")]
  public static extern int MatchedObject_countObjectsFromObjectType(HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Straw count as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_countStraws")]
  public static extern int MatchedObject_countStraws(HandleRef jarg1);

  /// <summary>
  /// Fills the set given by the second handle instead of returning one, so the caller supplies and
  /// disposes of that set.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getSOM")]
  public static extern void MatchedObject_getSOM(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Collects marks into the object given by the second handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_harvestMarks")]
  public static extern void MatchedObject_harvestMarks(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Feature read by int index as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getFeatureAsString")]
  public static extern string MatchedObject_getFeatureAsString(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The result crosses as a 32-bit int, so that is the range the caller receives.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getFeatureAsLong")]
  public static extern int MatchedObject_getFeatureAsLong(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Value lookup by int index, returning a pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getEMdFValue__SWIG_0")]
  public static extern IntPtr MatchedObject_getEMdFValue__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Value lookup by feature name, returning a pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getEMdFValue__SWIG_1")]
  public static extern IntPtr MatchedObject_getEMdFValue__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Index of a named feature as an int, usable with the index-based getters.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getEMdFValueIndex")]
  public static extern int MatchedObject_getEMdFValueIndex(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a pointer to the feature list.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getFeatureList")]
  public static extern IntPtr MatchedObject_getFeatureList(HandleRef jarg1);

  /// <summary>
  /// Value count as an unsigned 32-bit value.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getNoOfEMdFValues")]
  public static extern uint MatchedObject_getNoOfEMdFValues(HandleRef jarg1);

  /// <summary>
  /// Enumeration label for an int index as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getEnumLabel")]
  public static extern string MatchedObject_getEnumLabel(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Object type name as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getObjectTypeName")]
  public static extern string MatchedObject_getObjectTypeName(HandleRef jarg1);

  /// <summary>
  /// Object type id as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_getObjectTypeId")]
  public static extern int MatchedObject_getObjectTypeId(HandleRef jarg1);

  /// <summary>
  /// Prints through an output object handle with a bool option.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_printConsole")]
  public static extern void MatchedObject_printConsole(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// XML print with a bool option.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_printXML")]
  public static extern void MatchedObject_printXML(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// JSON print with a bool option.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MatchedObject_printJSON")]
  public static extern void MatchedObject_printJSON(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Parameterless straw iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StrawIterator__SWIG_0")]
  public static extern IntPtr new_StrawIterator__SWIG_0();

  /// <summary>
  /// Attaches to a straw given by handle; the straw must outlive the iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StrawIterator__SWIG_1")]
  public static extern IntPtr new_StrawIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Disposes of the straw iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_StrawIterator")]
  public static extern void delete_StrawIterator(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StrawIterator_hasNext")]
  public static extern bool StrawIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Returns an element pointer inside the straw.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StrawIterator_next")]
  public static extern IntPtr StrawIterator_next(HandleRef jarg1);

  /// <summary>
  /// Current element pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StrawIterator_current")]
  public static extern IntPtr StrawIterator_current(HandleRef jarg1);

  /// <summary>
  /// Const straw iterator pair, with the same lifetime rule.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StrawConstIterator__SWIG_0")]
  public static extern IntPtr new_StrawConstIterator__SWIG_0();

  /// <summary>
  /// Attaches to a straw given by handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_StrawConstIterator__SWIG_1")]
  public static extern IntPtr new_StrawConstIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Disposes of the const iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_StrawConstIterator")]
  public static extern void delete_StrawConstIterator(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StrawConstIterator_hasNext")]
  public static extern bool StrawConstIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Returns an element pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StrawConstIterator_next")]
  public static extern IntPtr StrawConstIterator_next(HandleRef jarg1);

  /// <summary>
  /// Current element pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_StrawConstIterator_current")]
  public static extern IntPtr StrawConstIterator_current(HandleRef jarg1);

  /// <summary>
  /// Disposes of the straw.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_Straw")]
  public static extern void delete_Straw(HandleRef jarg1);

  /// <summary>
  /// Copy-style constructor from another straw's handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_Straw")]
  public static extern IntPtr new_Straw(HandleRef jarg1);

  /// <summary>
  /// Returns a new const iterator pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Straw_const_iterator")]
  public static extern IntPtr Straw_const_iterator(HandleRef jarg1);

  /// <summary>
  /// Last value as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Straw_getLast")]
  public static extern int Straw_getLast(HandleRef jarg1);

  /// <summary>
  /// Prints through an output object handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Straw_printConsole")]
  public static extern void Straw_printConsole(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// XML print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Straw_printXML")]
  public static extern void Straw_printXML(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JSON print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Straw_printJSON")]
  public static extern void Straw_printJSON(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Count with a bool option.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Straw_countObjects")]
  public static extern int Straw_countObjects(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Count restricted to an object type name.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Straw_countObjectsFromObjectType")]
  public static extern int Straw_countObjectsFromObjectType(HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Straw count as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Straw_countStraws")]
  public static extern int Straw_countStraws(HandleRef jarg1);

  /// <summary>
  /// Fills the set given by the second handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Straw_getSOM")]
  public static extern void Straw_getSOM(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Collects marks into the object given by the second handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Straw_harvestMarks")]
  public static extern void Straw_harvestMarks(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Const sheaf iterator constructors.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SheafConstIterator__SWIG_0")]
  public static extern IntPtr new_SheafConstIterator__SWIG_0();

  /// <summary>
  /// Attaches to a sheaf given by handle; the sheaf must outlive the iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SheafConstIterator__SWIG_1")]
  public static extern IntPtr new_SheafConstIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Disposes of the iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SheafConstIterator")]
  public static extern void delete_SheafConstIterator(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SheafConstIterator_hasNext")]
  public static extern bool SheafConstIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to an inner list inside the sheaf.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SheafConstIterator_next")]
  public static extern IntPtr SheafConstIterator_next(HandleRef jarg1);

  /// <summary>
  /// Current inner pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SheafConstIterator_current")]
  public static extern IntPtr SheafConstIterator_current(HandleRef jarg1);

  /// <summary>
  /// Non-const sheaf iterator constructors.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SheafIterator__SWIG_0")]
  public static extern IntPtr new_SheafIterator__SWIG_0();

  /// <summary>
  /// Attaches to a sheaf given by handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SheafIterator__SWIG_1")]
  public static extern IntPtr new_SheafIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Disposes of the iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SheafIterator")]
  public static extern void delete_SheafIterator(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SheafIterator_hasNext")]
  public static extern bool SheafIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Returns an inner pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SheafIterator_next")]
  public static extern IntPtr SheafIterator_next(HandleRef jarg1);

  /// <summary>
  /// Current inner pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SheafIterator_current")]
  public static extern IntPtr SheafIterator_current(HandleRef jarg1);

  /// <summary>
  /// Disposes of the list of straws.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_ListOfStraws")]
  public static extern void delete_ListOfStraws(HandleRef jarg1);

  /// <summary>
  /// Copy-style constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_ListOfStraws")]
  public static extern IntPtr new_ListOfStraws(HandleRef jarg1);

  /// <summary>
  /// Returns a new non-const iterator pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_ListOfStraws_iterator")]
  public static extern IntPtr ListOfStraws_iterator(HandleRef jarg1);

  /// <summary>
  /// Returns a new const iterator pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_ListOfStraws_const_iterator")]
  public static extern IntPtr ListOfStraws_const_iterator(HandleRef jarg1);

  /// <summary>
  /// Emptiness as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_ListOfStraws_isEmpty")]
  public static extern bool ListOfStraws_isEmpty(HandleRef jarg1);

  /// <summary>
  /// Size as a signed int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_ListOfStraws_size")]
  public static extern int ListOfStraws_size(HandleRef jarg1);

  /// <summary>
  /// Prints the opening marker with no output argument.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_ListOfStraws_printLOSStartConsole")]
  public static extern void ListOfStraws_printLOSStartConsole(HandleRef jarg1);

  /// <summary>
  /// Prints the closing marker with no output argument.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_ListOfStraws_printLOSEndConsole")]
  public static extern void ListOfStraws_printLOSEndConsole(HandleRef jarg1);

  /// <summary>
  /// Console print with output handle and bool option.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_ListOfStraws_printConsole__SWIG_0")]
  public static extern void ListOfStraws_printConsole__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Console print without the bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_ListOfStraws_printConsole__SWIG_1")]
  public static extern void ListOfStraws_printConsole__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// XML print through an output handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_ListOfStraws_printXML")]
  public static extern void ListOfStraws_printXML(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JSON print through an output handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_ListOfStraws_printJSON")]
  public static extern void ListOfStraws_printJSON(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Copy-style sheaf constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_Sheaf")]
  public static extern IntPtr new_Sheaf(HandleRef jarg1);

  /// <summary>
  /// Disposes of the sheaf; iterators over it must not be used after this.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_Sheaf")]
  public static extern void delete_Sheaf(HandleRef jarg1);

  /// <summary>
  /// Failure flag as a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_isFail")]
  public static extern bool Sheaf_isFail(HandleRef jarg1);

  /// <summary>
  /// Returns a new non-const iterator pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_iterator")]
  public static extern IntPtr Sheaf_iterator(HandleRef jarg1);

  /// <summary>
  /// Returns a new const iterator pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_const_iterator")]
  public static extern IntPtr Sheaf_const_iterator(HandleRef jarg1);

  /// <summary>
  /// Console print through an output handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_printConsole")]
  public static extern void Sheaf_printConsole(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// XML print through an output handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_printXML")]
  public static extern void Sheaf_printXML(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Start and end printers take only the sheaf, so they pair with the full print calls when output
  /// is written in pieces.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_printSheafStartConsole")]
  public static extern void Sheaf_printSheafStartConsole(HandleRef jarg1);

  /// <summary>
  /// XML start marker.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_printSheafStartXML")]
  public static extern void Sheaf_printSheafStartXML(HandleRef jarg1);

  /// <summary>
  /// XML end marker, to be called after the matching start.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_printSheafEndXML")]
  public static extern void Sheaf_printSheafEndXML(HandleRef jarg1);

  /// <summary>
  /// DTD print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_printDTD")]
  public static extern void Sheaf_printDTD(HandleRef jarg1);

  /// <summary>
  /// JSON print through an output handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_printJSON")]
  public static extern void Sheaf_printJSON(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JSON start marker with a bool option.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_printSheafStartJSON")]
  public static extern void Sheaf_printSheafStartJSON(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// JSON end marker with a bool option; callers pass the same value given to the start call to
  /// keep the two sides consistent.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_printSheafEndJSON")]
  public static extern void Sheaf_printSheafEndJSON(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Count with a bool option.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_countObjects")]
  public static extern int Sheaf_countObjects(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Count restricted to an object type name.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_countObjectsFromObjectType")]
  public static extern int Sheaf_countObjectsFromObjectType(HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Straw count as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_countStraws")]
  public static extern int Sheaf_countStraws(HandleRef jarg1);

  /// <summary>
  /// getSOM has two shapes: this one fills a set given by handle, while __SWIG_1 returns a new set
  /// pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_getSOM__SWIG_0")]
  public static extern void Sheaf_getSOM__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Collects marks into the object given by the second handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_harvestMarks")]
  public static extern void Sheaf_harvestMarks(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Returns a new set pointer, which the caller disposes of.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_Sheaf_getSOM__SWIG_1")]
  public static extern IntPtr Sheaf_getSOM__SWIG_1(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Flat straw constructor from a string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_FlatStraw")]
  public static extern IntPtr new_FlatStraw(string jarg1);

  /// <summary>
  /// Disposes of the flat straw.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_FlatStraw")]
  public static extern void delete_FlatStraw(HandleRef jarg1);

  /// <summary>
  /// Returns a new iterator pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatStraw_const_iterator")]
  public static extern IntPtr FlatStraw_const_iterator(HandleRef jarg1);

  /// <summary>
  /// Adds a matched object given by handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatStraw_addMO")]
  public static extern void FlatStraw_addMO(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Console print through an output handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatStraw_printConsole")]
  public static extern void FlatStraw_printConsole(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// XML print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatStraw_printXML")]
  public static extern void FlatStraw_printXML(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JSON print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatStraw_printJSON")]
  public static extern void FlatStraw_printJSON(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Object type name as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatStraw_getObjectTypeName")]
  public static extern string FlatStraw_getObjectTypeName(HandleRef jarg1);

  /// <summary>
  /// Flat straw iterator constructors; the two one-handle overloads share a managed signature.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_FlatStrawConstIterator__SWIG_0")]
  public static extern IntPtr new_FlatStrawConstIterator__SWIG_0();

  /// <summary>
  /// First one-handle overload.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_FlatStrawConstIterator__SWIG_1")]
  public static extern IntPtr new_FlatStrawConstIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Second one-handle overload.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_FlatStrawConstIterator__SWIG_2")]
  public static extern IntPtr new_FlatStrawConstIterator__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatStrawConstIterator_hasNext")]
  public static extern bool FlatStrawConstIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Returns an element pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatStrawConstIterator_next")]
  public static extern IntPtr FlatStrawConstIterator_next(HandleRef jarg1);

  /// <summary>
  /// Current element pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatStrawConstIterator_current")]
  public static extern IntPtr FlatStrawConstIterator_current(HandleRef jarg1);

  /// <summary>
  /// Disposes of the iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_FlatStrawConstIterator")]
  public static extern void delete_FlatStrawConstIterator(HandleRef jarg1);

  /// <summary>
  /// Flat sheaf iterator constructors; the two one-handle overloads share a managed signature.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_FlatSheafConstIterator__SWIG_0")]
  public static extern IntPtr new_FlatSheafConstIterator__SWIG_0();

  /// <summary>
  /// First one-handle overload.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_FlatSheafConstIterator__SWIG_1")]
  public static extern IntPtr new_FlatSheafConstIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Second one-handle overload.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_FlatSheafConstIterator__SWIG_2")]
  public static extern IntPtr new_FlatSheafConstIterator__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Disposes of the iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_FlatSheafConstIterator")]
  public static extern void delete_FlatSheafConstIterator(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheafConstIterator_hasNext")]
  public static extern bool FlatSheafConstIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Returns a flat straw pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheafConstIterator_next")]
  public static extern IntPtr FlatSheafConstIterator_next(HandleRef jarg1);

  /// <summary>
  /// Current flat straw pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheafConstIterator_current")]
  public static extern IntPtr FlatSheafConstIterator_current(HandleRef jarg1);

  /// <summary>
  /// Empty flat sheaf constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_FlatSheaf")]
  public static extern IntPtr new_FlatSheaf();

  /// <summary>
  /// Disposes of the flat sheaf.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_FlatSheaf")]
  public static extern void delete_FlatSheaf(HandleRef jarg1);

  /// <summary>
  /// Adds a matched object and reports through a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheaf_addMO")]
  public static extern bool FlatSheaf_addMO(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Sets the failure flag.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheaf_setIsFail")]
  public static extern void FlatSheaf_setIsFail(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the failure flag.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheaf_isFail")]
  public static extern bool FlatSheaf_isFail(HandleRef jarg1);

  /// <summary>
  /// Console print through an output handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheaf_printConsole")]
  public static extern void FlatSheaf_printConsole(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// XML print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheaf_printXML")]
  public static extern void FlatSheaf_printXML(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JSON print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheaf_printJSON")]
  public static extern void FlatSheaf_printJSON(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// DTD print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheaf_printDTD")]
  public static extern void FlatSheaf_printDTD(HandleRef jarg1);

  /// <summary>
  /// Adds a flat straw given by handle under an int key.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheaf_addFlatStraw")]
  public static extern void FlatSheaf_addFlatStraw(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a new iterator pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_FlatSheaf_const_iterator")]
  public static extern IntPtr FlatSheaf_const_iterator(HandleRef jarg1);

  /// <summary>
  /// Disposes of the result.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_MQLResult")]
  public static extern void delete_MQLResult(HandleRef jarg1);

  /// <summary>
  /// The three is checks tell which single getter below applies; calling a getter that does not
  /// match the result's shape leaves the outcome to native code.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_isSheaf")]
  public static extern bool MQLResult_isSheaf(HandleRef jarg1);

  /// <summary>
  /// Flat sheaf check.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_isFlatSheaf")]
  public static extern bool MQLResult_isFlatSheaf(HandleRef jarg1);

  /// <summary>
  /// Table check.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_isTable")]
  public static extern bool MQLResult_isTable(HandleRef jarg1);

  /// <summary>
  /// Sheaf pointer, for use after isSheaf returns true.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_getSheaf")]
  public static extern IntPtr MQLResult_getSheaf(HandleRef jarg1);

  /// <summary>
  /// Flat sheaf pointer, for use after isFlatSheaf returns true.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_getFlatSheaf")]
  public static extern IntPtr MQLResult_getFlatSheaf(HandleRef jarg1);

  /// <summary>
  /// Table pointer, for use after isTable returns true.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_getTable")]
  public static extern IntPtr MQLResult_getTable(HandleRef jarg1);

  /// <summary>
  /// Writes through an output handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_csout")]
  public static extern void MQLResult_csout(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// DTD print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_printDTD")]
  public static extern void MQLResult_printDTD(HandleRef jarg1);

  /// <summary>
  /// Flatten with no arguments beyond the result.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_flatten__SWIG_0")]
  public static extern bool MQLResult_flatten__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Flatten with two extra handles.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_flatten__SWIG_1")]
  public static extern bool MQLResult_flatten__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Empty result constructor; declared after the other MQLResult calls, though order here has no
  /// effect on binding.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_MQLResult")]
  public static extern IntPtr new_MQLResult();

  /// <summary>
  /// The four environment constructors drop arguments in pairs: __SWIG_0 and __SWIG_1 start with an
  /// output handle, __SWIG_2 and __SWIG_3 do not, and the odd-numbered ones omit the trailing int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EmdrosEnv__SWIG_0")]
  public static extern IntPtr new_EmdrosEnv__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, string jarg4, string jarg5, string jarg6, string jarg7, int jarg8);

  /// <summary>
  /// Handle form without the trailing int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EmdrosEnv__SWIG_1")]
  public static extern IntPtr new_EmdrosEnv__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, string jarg4, string jarg5, string jarg6, string jarg7);

  /// <summary>
  /// Handle-free form with the trailing int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EmdrosEnv__SWIG_2")]
  public static extern IntPtr new_EmdrosEnv__SWIG_2(int jarg1, int jarg2, string jarg3, string jarg4, string jarg5, string jarg6, int jarg7);

  /// <summary>
  /// Handle-free form without the trailing int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EmdrosEnv__SWIG_3")]
  public static extern IntPtr new_EmdrosEnv__SWIG_3(int jarg1, int jarg2, string jarg3, string jarg4, string jarg5, string jarg6);

  /// <summary>
  /// Disposes of the environment; results taken over earlier are separate objects.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_EmdrosEnv")]
  public static extern void delete_EmdrosEnv(HandleRef jarg1);

  /// <summary>
  /// Backend name as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getBackendName")]
  public static extern string EmdrosEnv_getBackendName(HandleRef jarg1);

  /// <summary>
  /// Here the shorter overload is __SWIG_0 and the longer one __SWIG_1, the reverse of the file and
  /// stream pairs, so the suffix must be matched by signature, not by position.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_executeString__SWIG_0")]
  public static extern bool EmdrosEnv_executeString__SWIG_0(HandleRef jarg1, string jarg2, ref bool jarg3, bool jarg4, bool jarg5);

  /// <summary>
  /// Longer string overload with a trailing handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_executeString__SWIG_1")]
  public static extern bool EmdrosEnv_executeString__SWIG_1(HandleRef jarg1, string jarg2, ref bool jarg3, bool jarg4, bool jarg5, HandleRef jarg6);

  /// <summary>
  /// File runner with a trailing handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_executeFile__SWIG_0")]
  public static extern bool EmdrosEnv_executeFile__SWIG_0(HandleRef jarg1, string jarg2, ref bool jarg3, bool jarg4, bool jarg5, HandleRef jarg6);

  /// <summary>
  /// File runner without the trailing handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_executeFile__SWIG_1")]
  public static extern bool EmdrosEnv_executeFile__SWIG_1(HandleRef jarg1, string jarg2, ref bool jarg3, bool jarg4, bool jarg5);

  /// <summary>
  /// Stream runner taking a stream handle in place of text.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_executeStream__SWIG_0")]
  public static extern bool EmdrosEnv_executeStream__SWIG_0(HandleRef jarg1, HandleRef jarg2, ref bool jarg3, bool jarg4, bool jarg5, HandleRef jarg6);

  /// <summary>
  /// Stream runner without the trailing handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_executeStream__SWIG_1")]
  public static extern bool EmdrosEnv_executeStream__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref bool jarg3, bool jarg4, bool jarg5);

  /// <summary>
  /// Cleanup call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_clean")]
  public static extern void EmdrosEnv_clean(HandleRef jarg1);

  /// <summary>
  /// Connection check.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_connectionOk")]
  public static extern bool EmdrosEnv_connectionOk(HandleRef jarg1);

  /// <summary>
  /// Vacuum with a bool option.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_vacuum")]
  public static extern bool EmdrosEnv_vacuum(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Writes through the ref int; read it only after checking the bool return.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getMin_m")]
  public static extern bool EmdrosEnv_getMin_m(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// Same pattern for the largest monad.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getMax_m")]
  public static extern bool EmdrosEnv_getMax_m(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// Fills the set given by the second handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getAll_m_1")]
  public static extern bool EmdrosEnv_getAll_m_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a name string and writes a bool through ref; the ref flag, assigned before the call,
  /// tells the caller whether the string is meaningful.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getEnumConstNameFromValue")]
  public static extern string EmdrosEnv_getEnumConstNameFromValue(HandleRef jarg1, int jarg2, string jarg3, ref bool jarg4);

  /// <summary>
  /// Transaction start; commit or abort only after it returns true.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_beginTransaction")]
  public static extern bool EmdrosEnv_beginTransaction(HandleRef jarg1);

  /// <summary>
  /// Commit.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_commitTransaction")]
  public static extern bool EmdrosEnv_commitTransaction(HandleRef jarg1);

  /// <summary>
  /// Abort.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_abortTransaction")]
  public static extern bool EmdrosEnv_abortTransaction(HandleRef jarg1);

  /// <summary>
  /// The is checks tell which typed getter or takeOver call fits the last result.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_isSheaf")]
  public static extern bool EmdrosEnv_isSheaf(HandleRef jarg1);

  /// <summary>
  /// Flat sheaf check.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_isFlatSheaf")]
  public static extern bool EmdrosEnv_isFlatSheaf(HandleRef jarg1);

  /// <summary>
  /// Table check.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_isTable")]
  public static extern bool EmdrosEnv_isTable(HandleRef jarg1);

  /// <summary>
  /// get calls and takeOver calls both return bare pointers; the declarations do not record
  /// ownership, so the caller must know which result it owns before calling any delete_ function on
  /// it.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getResult")]
  public static extern IntPtr EmdrosEnv_getResult(HandleRef jarg1);

  /// <summary>
  /// Sheaf pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getSheaf")]
  public static extern IntPtr EmdrosEnv_getSheaf(HandleRef jarg1);

  /// <summary>
  /// Flat sheaf pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getFlatSheaf")]
  public static extern IntPtr EmdrosEnv_getFlatSheaf(HandleRef jarg1);

  /// <summary>
  /// Table pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getTable")]
  public static extern IntPtr EmdrosEnv_getTable(HandleRef jarg1);

  /// <summary>
  /// Statement pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getStatement")]
  public static extern IntPtr EmdrosEnv_getStatement(HandleRef jarg1);

  /// <summary>
  /// Version as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getEmdrosVersion")]
  public static extern string EmdrosEnv_getEmdrosVersion(HandleRef jarg1);

  /// <summary>
  /// takeOver counterpart of getResult.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_takeOverResult")]
  public static extern IntPtr EmdrosEnv_takeOverResult(HandleRef jarg1);

  /// <summary>
  /// takeOver counterpart of getSheaf.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_takeOverSheaf")]
  public static extern IntPtr EmdrosEnv_takeOverSheaf(HandleRef jarg1);

  /// <summary>
  /// takeOver counterpart of getFlatSheaf.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_takeOverFlatSheaf")]
  public static extern IntPtr EmdrosEnv_takeOverFlatSheaf(HandleRef jarg1);

  /// <summary>
  /// takeOver counterpart of getTable.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_takeOverTable")]
  public static extern IntPtr EmdrosEnv_takeOverTable(HandleRef jarg1);

  /// <summary>
  /// takeOver counterpart of getStatement.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_takeOverStatement")]
  public static extern IntPtr EmdrosEnv_takeOverStatement(HandleRef jarg1);

  /// <summary>
  /// Database error as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getDBError")]
  public static extern string EmdrosEnv_getDBError(HandleRef jarg1);

  /// <summary>
  /// Compiler error as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getCompilerError")]
  public static extern string EmdrosEnv_getCompilerError(HandleRef jarg1);

  /// <summary>
  /// Last stage as an int from the COMPILER_STAGE_ values.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getLastCompilerStage")]
  public static extern int EmdrosEnv_getLastCompilerStage(HandleRef jarg1);

  /// <summary>
  /// Clears both error texts; read them first if needed.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_clearErrors")]
  public static extern void EmdrosEnv_clearErrors(HandleRef jarg1);

  /// <summary>
  /// csout overload for plain text.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_csout__SWIG_0")]
  public static extern void EmdrosEnv_csout__SWIG_0(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Overloads __SWIG_1 through __SWIG_5 all take two HandleRefs, so C# cannot tell them apart by
  /// type: passing a table handle to the overload meant for a sheaf compiles, and the right suffix
  /// has to be chosen by hand.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_csout__SWIG_1")]
  public static extern void EmdrosEnv_csout__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Second handle overload.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_csout__SWIG_2")]
  public static extern void EmdrosEnv_csout__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Third handle overload.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_csout__SWIG_3")]
  public static extern void EmdrosEnv_csout__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Fourth handle overload.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_csout__SWIG_4")]
  public static extern void EmdrosEnv_csout__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Fifth handle overload.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_csout__SWIG_5")]
  public static extern void EmdrosEnv_csout__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// XML declaration print.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_printXMLDecl")]
  public static extern void EmdrosEnv_printXMLDecl(HandleRef jarg1);

  /// <summary>
  /// DTD start with a string argument; pair it with printDTDEnd after the body printers.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_printDTDStart")]
  public static extern void EmdrosEnv_printDTDStart(HandleRef jarg1, string jarg2);

  /// <summary>
  /// DTD end.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_printDTDEnd")]
  public static extern void EmdrosEnv_printDTDEnd(HandleRef jarg1);

  /// <summary>
  /// DTD body part.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_printDTDMQLResult")]
  public static extern void EmdrosEnv_printDTDMQLResult(HandleRef jarg1);

  /// <summary>
  /// DTD body part.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_printDTDTable")]
  public static extern void EmdrosEnv_printDTDTable(HandleRef jarg1);

  /// <summary>
  /// DTD body part.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_printDTDSheaf")]
  public static extern void EmdrosEnv_printDTDSheaf(HandleRef jarg1);

  /// <summary>
  /// DTD body part.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_printDTDFlatSheaf")]
  public static extern void EmdrosEnv_printDTDFlatSheaf(HandleRef jarg1);

  /// <summary>
  /// Returns the inner execution environment as a pointer owned by this environment.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosEnv_getMQLEE")]
  public static extern IntPtr EmdrosEnv_getMQLEE(HandleRef jarg1);

  /// <summary>
  /// Four constructors: a handle or a string as the third argument, with or without the fourth
  /// string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_RenderObjects__SWIG_0")]
  public static extern IntPtr new_RenderObjects__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, string jarg4);

  /// <summary>
  /// Handle form without the fourth string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_RenderObjects__SWIG_1")]
  public static extern IntPtr new_RenderObjects__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// String form with the fourth string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_RenderObjects__SWIG_2")]
  public static extern IntPtr new_RenderObjects__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// String form without the fourth string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_RenderObjects__SWIG_3")]
  public static extern IntPtr new_RenderObjects__SWIG_3(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Disposes of the renderer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_RenderObjects")]
  public static extern void delete_RenderObjects(HandleRef jarg1);

  /// <summary>
  /// Processes a range given as two ints, reporting success; read getError if it returns false.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_RenderObjects_process")]
  public static extern bool RenderObjects_process(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Rendered document as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_RenderObjects_getDocument")]
  public static extern string RenderObjects_getDocument(HandleRef jarg1);

  /// <summary>
  /// Cleanup call.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_RenderObjects_clean")]
  public static extern void RenderObjects_clean(HandleRef jarg1);

  /// <summary>
  /// Error text as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_RenderObjects_getError")]
  public static extern string RenderObjects_getError(HandleRef jarg1);

  /// <summary>
  /// One-shot render: the ref bool is a second result and the returned string is the document.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_render_objects__SWIG_0")]
  public static extern string render_objects__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, string jarg4, int jarg5, int jarg6, ref bool jarg7);

  /// <summary>
  /// String-configured form of the one-shot render.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_render_objects__SWIG_1")]
  public static extern string render_objects__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4, int jarg5, int jarg6, ref bool jarg7);

  /// <summary>
  /// Returns a string and writes a bool through ref.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_RenderXML")]
  public static extern string RenderXML(string jarg1, HandleRef jarg2, string jarg3, ref bool jarg4, string jarg5);

  /// <summary>
  /// String-in, string-out conversion.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_utf8ToEntity")]
  public static extern string utf8ToEntity(string jarg1);

  /// <summary>
  /// Splits text into the object given by the handle, so the caller creates that object and
  /// disposes of it.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_process_comma_separated_string_list")]
  public static extern void process_comma_separated_string_list(string jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new pointer built from a handle and three ints.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_fill_with_largest_proximity")]
  public static extern IntPtr fill_with_largest_proximity(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Builds a string from two strings.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_make_string_feature_comparison")]
  public static extern string make_string_feature_comparison(string jarg1, string jarg2);

  /// <summary>
  /// The string filters chain through setNext, each handing its output to the next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_EmdrosFTSStringFilter")]
  public static extern IntPtr new_EmdrosFTSStringFilter();

  /// <summary>
  /// Disposes of one filter; filters linked to it through setNext are separate objects.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_EmdrosFTSStringFilter")]
  public static extern void delete_EmdrosFTSStringFilter(HandleRef jarg1);

  /// <summary>
  /// Returns the filtered text and writes a bool through ref.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosFTSStringFilter_process")]
  public static extern string EmdrosFTSStringFilter_process(HandleRef jarg1, string jarg2, ref bool jarg3);

  /// <summary>
  /// Links the next filter. The native side keeps the pointer after the call, so the next filter's
  /// wrapper must be held by the caller for as long as the chain runs.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EmdrosFTSStringFilter_setNext")]
  public static extern void EmdrosFTSStringFilter_setNext(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Parameterless strip-characters filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SFStripChars__SWIG_0")]
  public static extern IntPtr new_SFStripChars__SWIG_0();

  /// <summary>
  /// Strip filter configured by a string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SFStripChars__SWIG_1")]
  public static extern IntPtr new_SFStripChars__SWIG_1(string jarg1);

  /// <summary>
  /// Disposes of the filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SFStripChars")]
  public static extern void delete_SFStripChars(HandleRef jarg1);

  /// <summary>
  /// Replace filter built from two strings.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SFReplaceString")]
  public static extern IntPtr new_SFReplaceString(string jarg1, string jarg2);

  /// <summary>
  /// Disposes of the filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SFReplaceString")]
  public static extern void delete_SFReplaceString(HandleRef jarg1);

  /// <summary>
  /// Lowercasing filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SFLowerCase")]
  public static extern IntPtr new_SFLowerCase();

  /// <summary>
  /// Disposes of the filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SFLowerCase")]
  public static extern void delete_SFLowerCase(HandleRef jarg1);

  /// <summary>
  /// Uppercasing filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SFUpperCase")]
  public static extern IntPtr new_SFUpperCase();

  /// <summary>
  /// Disposes of the filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SFUpperCase")]
  public static extern void delete_SFUpperCase(HandleRef jarg1);

  /// <summary>
  /// Filter constructor with no arguments.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SFBlockEmpty")]
  public static extern IntPtr new_SFBlockEmpty();

  /// <summary>
  /// Disposes of the filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SFBlockEmpty")]
  public static extern void delete_SFBlockEmpty(HandleRef jarg1);

  /// <summary>
  /// Stop-word filter built from a handle to another object.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_SFStopWords")]
  public static extern IntPtr new_SFStopWords(HandleRef jarg1);

  /// <summary>
  /// Disposes of the filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_SFStopWords")]
  public static extern void delete_SFStopWords(HandleRef jarg1);

  /// <summary>
  /// Indexer built from three handles, three strings and a final handle; all handle objects must be
  /// kept alive separately.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BookcaseIndexer")]
  public static extern IntPtr new_BookcaseIndexer(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, string jarg4, string jarg5, string jarg6, HandleRef jarg7);

  /// <summary>
  /// Disposes of the indexer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_BookcaseIndexer")]
  public static extern void delete_BookcaseIndexer(HandleRef jarg1);

  /// <summary>
  /// Processes with a handle and a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseIndexer_process__SWIG_0")]
  public static extern bool BookcaseIndexer_process__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Processes without the bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseIndexer_process__SWIG_1")]
  public static extern bool BookcaseIndexer_process__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Error text as a fresh managed string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseIndexer_errorMessage")]
  public static extern string BookcaseIndexer_errorMessage(HandleRef jarg1);

  /// <summary>
  /// BookcaseHit fields are reached through paired set and get calls, each an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHit_m_bookcase_fm_set")]
  public static extern void BookcaseHit_m_bookcase_fm_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the field.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHit_m_bookcase_fm_get")]
  public static extern int BookcaseHit_m_bookcase_fm_get(HandleRef jarg1);

  /// <summary>
  /// Sets the field.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHit_m_bookcase_lm_set")]
  public static extern void BookcaseHit_m_bookcase_lm_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the field.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHit_m_bookcase_lm_get")]
  public static extern int BookcaseHit_m_bookcase_lm_get(HandleRef jarg1);

  /// <summary>
  /// Sets the field.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHit_m_hit_fm_set")]
  public static extern void BookcaseHit_m_hit_fm_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the field.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHit_m_hit_fm_get")]
  public static extern int BookcaseHit_m_hit_fm_get(HandleRef jarg1);

  /// <summary>
  /// Constructor taking three ints, the same count as the three field pairs above.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BookcaseHit__SWIG_0")]
  public static extern IntPtr new_BookcaseHit__SWIG_0(int jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Disposes of the hit.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_BookcaseHit")]
  public static extern void delete_BookcaseHit(HandleRef jarg1);

  /// <summary>
  /// Copy-style constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BookcaseHit__SWIG_1")]
  public static extern IntPtr new_BookcaseHit__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Hit list iterator constructors.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BookcaseHitListConstIterator__SWIG_0")]
  public static extern IntPtr new_BookcaseHitListConstIterator__SWIG_0();

  /// <summary>
  /// One-handle form.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BookcaseHitListConstIterator__SWIG_1")]
  public static extern IntPtr new_BookcaseHitListConstIterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Handle plus two ints form.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BookcaseHitListConstIterator__SWIG_2")]
  public static extern IntPtr new_BookcaseHitListConstIterator__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Another one-handle form with the same managed signature as __SWIG_1.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BookcaseHitListConstIterator__SWIG_3")]
  public static extern IntPtr new_BookcaseHitListConstIterator__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// Disposes of the iterator.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_BookcaseHitListConstIterator")]
  public static extern void delete_BookcaseHitListConstIterator(HandleRef jarg1);

  /// <summary>
  /// Check before each call to next.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitListConstIterator_hasNext")]
  public static extern bool BookcaseHitListConstIterator_hasNext(HandleRef jarg1);

  /// <summary>
  /// Returns a hit pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitListConstIterator_next")]
  public static extern IntPtr BookcaseHitListConstIterator_next(HandleRef jarg1);

  /// <summary>
  /// Current hit pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitListConstIterator_current")]
  public static extern IntPtr BookcaseHitListConstIterator_current(HandleRef jarg1);

  /// <summary>
  /// Empty hit list constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BookcaseHitList__SWIG_0")]
  public static extern IntPtr new_BookcaseHitList__SWIG_0();

  /// <summary>
  /// Copy-style constructor.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BookcaseHitList__SWIG_1")]
  public static extern IntPtr new_BookcaseHitList__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Disposes of the hit list.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_BookcaseHitList")]
  public static extern void delete_BookcaseHitList(HandleRef jarg1);

  /// <summary>
  /// Sets the page size that the page count below is based on.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_setMaxHitsPerPage")]
  public static extern void BookcaseHitList_setMaxHitsPerPage(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Page count as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_getPageCount")]
  public static extern int BookcaseHitList_getPageCount(HandleRef jarg1);

  /// <summary>
  /// Hit count as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_getHitCount")]
  public static extern int BookcaseHitList_getHitCount(HandleRef jarg1);

  /// <summary>
  /// Count as an int.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_getBookcaseCount")]
  public static extern int BookcaseHitList_getBookcaseCount(HandleRef jarg1);

  /// <summary>
  /// Page-selecting iterator with an int argument.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_const_iterator__SWIG_0")]
  public static extern IntPtr BookcaseHitList_const_iterator__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Iterator over the whole list.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_const_iterator__SWIG_1")]
  public static extern IntPtr BookcaseHitList_const_iterator__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Adds a hit from three ints.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_addHit")]
  public static extern void BookcaseHitList_addHit(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Returns a new pointer from another list and two ints.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_removeThoseNotPresentInOther")]
  public static extern IntPtr BookcaseHitList_removeThoseNotPresentInOther(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Hit test with four ints.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_hasHit")]
  public static extern bool BookcaseHitList_hasHit(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// Returns a new pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_removeAllButFirstHitInEachBookcase")]
  public static extern IntPtr BookcaseHitList_removeAllButFirstHitInEachBookcase(HandleRef jarg1);

  /// <summary>
  /// The four harvestHits overloads each drop the last parameter of the previous one, from twelve
  /// arguments down to nine.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_harvestHits__SWIG_0")]
  public static extern bool BookcaseHitList_harvestHits__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, int jarg8, int jarg9, string jarg10, HandleRef jarg11, int jarg12);

  /// <summary>
  /// Eleven-argument form.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_harvestHits__SWIG_1")]
  public static extern bool BookcaseHitList_harvestHits__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, int jarg8, int jarg9, string jarg10, HandleRef jarg11);

  /// <summary>
  /// Ten-argument form.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_harvestHits__SWIG_2")]
  public static extern bool BookcaseHitList_harvestHits__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, int jarg8, int jarg9, string jarg10);

  /// <summary>
  /// Nine-argument form.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_harvestHits__SWIG_3")]
  public static extern bool BookcaseHitList_harvestHits__SWIG_3(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, int jarg8, int jarg9);

  /// <summary>
  /// Snippet writer with no return value; results go through the handle objects.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_getSnippet")]
  public static extern void BookcaseHitList_getSnippet(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5, bool jarg6, string jarg7, string jarg8);

  /// <summary>
  /// Clears the hit map.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_clearHitMap")]
  public static extern void BookcaseHitList_clearHitMap(HandleRef jarg1);

  /// <summary>
  /// Emptiness check.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_empty")]
  public static extern bool BookcaseHitList_empty(HandleRef jarg1);

  /// <summary>
  /// Merges another list into the receiver.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_merge")]
  public static extern void BookcaseHitList_merge(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Range merge with an int and a bool.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_merge_range")]
  public static extern void BookcaseHitList_merge_range(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// Filter taking another list.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_filter_both")]
  public static extern void BookcaseHitList_filter_both(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Filter taking another list.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHitList_filter")]
  public static extern void BookcaseHitList_filter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Harvester from a handle and three strings.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_new_BookcaseHarvester")]
  public static extern IntPtr new_BookcaseHarvester(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Disposes of the harvester.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_delete_BookcaseHarvester")]
  public static extern void delete_BookcaseHarvester(HandleRef jarg1);

  /// <summary>
  /// Processes with handles, an int, a bool and a final handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BookcaseHarvester_process")]
  public static extern void BookcaseHarvester_process(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5, HandleRef jarg6);

  /// <summary>
  /// Factory returning a filter pointer from a handle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_stringFilterFactory")]
  public static extern IntPtr stringFilterFactory(HandleRef jarg1);

  /// <summary>
  /// JSON value factory with two trailing strings and a ref bool result.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_stringFilterFactoryJSONValue__SWIG_0")]
  public static extern IntPtr stringFilterFactoryJSONValue__SWIG_0(HandleRef jarg1, ref bool jarg2, string jarg3, string jarg4);

  /// <summary>
  /// JSON value factory with one trailing string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_stringFilterFactoryJSONValue__SWIG_1")]
  public static extern IntPtr stringFilterFactoryJSONValue__SWIG_1(HandleRef jarg1, ref bool jarg2, string jarg3);

  /// <summary>
  /// JSON text factory.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_stringFilterFactoryJSONString__SWIG_0")]
  public static extern IntPtr stringFilterFactoryJSONString__SWIG_0(string jarg1, ref bool jarg2, string jarg3, string jarg4);

  /// <summary>
  /// JSON text factory with one trailing string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_stringFilterFactoryJSONString__SWIG_1")]
  public static extern IntPtr stringFilterFactoryJSONString__SWIG_1(string jarg1, ref bool jarg2, string jarg3);

  /// <summary>
  /// JSON file factory.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_stringFilterFactoryJSONFileName__SWIG_0")]
  public static extern IntPtr stringFilterFactoryJSONFileName__SWIG_0(string jarg1, ref bool jarg2, string jarg3, string jarg4);

  /// <summary>
  /// JSON file factory with one trailing string.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_stringFilterFactoryJSONFileName__SWIG_1")]
  public static extern IntPtr stringFilterFactoryJSONFileName__SWIG_1(string jarg1, ref bool jarg2, string jarg3);

  /// <summary>
  /// The with_version variants insert one int after the first handle and otherwise keep the same
  /// argument order.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_harvestFTS")]
  public static extern bool harvestFTS(HandleRef jarg1, string jarg2, string jarg3, string jarg4, HandleRef jarg5, HandleRef jarg6, int jarg7, bool jarg8, string jarg9, HandleRef jarg10);

  /// <summary>
  /// Version-taking form of harvestFTS.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_harvestFTS_with_version")]
  public static extern bool harvestFTS_with_version(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6, HandleRef jarg7, int jarg8, bool jarg9, string jarg10, HandleRef jarg11);

  /// <summary>
  /// Eleven-argument harvester.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_harvestFTSNonGoogle")]
  public static extern bool harvestFTSNonGoogle(HandleRef jarg1, string jarg2, string jarg3, string jarg4, HandleRef jarg5, string jarg6, int jarg7, HandleRef jarg8, bool jarg9, string jarg10, HandleRef jarg11);

  /// <summary>
  /// Version-taking form of harvestFTSNonGoogle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_harvestFTSNonGoogle_with_version")]
  public static extern bool harvestFTSNonGoogle_with_version(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6, string jarg7, int jarg8, HandleRef jarg9, bool jarg10, string jarg11, HandleRef jarg12);

  /// <summary>
  /// Eleven-argument harvester with the same shape as the non-Google form.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_harvestFTSGoogle")]
  public static extern bool harvestFTSGoogle(HandleRef jarg1, string jarg2, string jarg3, string jarg4, HandleRef jarg5, string jarg6, int jarg7, HandleRef jarg8, bool jarg9, string jarg10, HandleRef jarg11);

  /// <summary>
  /// Version-taking form of harvestFTSGoogle.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_harvestFTSGoogle_with_version")]
  public static extern bool harvestFTSGoogle_with_version(HandleRef jarg1, int jarg2, string jarg3, string jarg4, string jarg5, HandleRef jarg6, string jarg7, int jarg8, HandleRef jarg9, bool jarg10, string jarg11, HandleRef jarg12);

  /// <summary>
  /// Tokenizes a string with a handle and returns a pointer.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_harvestFTSTokenize")]
  public static extern IntPtr harvestFTSTokenize(string jarg1, HandleRef jarg2);

  /// <summary>
  /// The upcasts take and return raw IntPtr rather than HandleRef, so no wrapper is pinned; the
  /// caller must keep the source object alive, and should use the returned pointer for the base
  /// type, since a C++ upcast can yield a different address.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDBException_SWIGUpcast")]
  public static extern IntPtr EMdFDBException_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the database error type.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFDBDBError_SWIGUpcast")]
  public static extern IntPtr EMdFDBDBError_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the null value exception.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFNULLValueException_SWIGUpcast")]
  public static extern IntPtr EMdFNULLValueException_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the output exception.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_EMdFOutputException_SWIGUpcast")]
  public static extern IntPtr EMdFOutputException_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the character set exception.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_WrongCharacterSetException_SWIGUpcast")]
  public static extern IntPtr WrongCharacterSetException_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the table exception.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableException_SWIGUpcast")]
  public static extern IntPtr TableException_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the table row exception.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableRowException_SWIGUpcast")]
  public static extern IntPtr TableRowException_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the table column exception.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_TableColumnException_SWIGUpcast")]
  public static extern IntPtr TableColumnException_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the bad monads exception.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_BadMonadsException_SWIGUpcast")]
  public static extern IntPtr BadMonadsException_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the PostgreSQL backend to its base database type.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_PgEMdFDB_SWIGUpcast")]
  public static extern IntPtr PgEMdFDB_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the MySQL backend.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MySQLEMdFDB_SWIGUpcast")]
  public static extern IntPtr MySQLEMdFDB_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the SQLite3 backend.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SQLite3EMdFDB_SWIGUpcast")]
  public static extern IntPtr SQLite3EMdFDB_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the output callback to its base callback.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResultCallbackOutput_SWIGUpcast")]
  public static extern IntPtr MQLResultCallbackOutput_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the result type.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_MQLResult_SWIGUpcast")]
  public static extern IntPtr MQLResult_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcasts for each string filter to the shared filter base, so a filter can be passed to
  /// setNext.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SFStripChars_SWIGUpcast")]
  public static extern IntPtr SFStripChars_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the replace filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SFReplaceString_SWIGUpcast")]
  public static extern IntPtr SFReplaceString_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the lowercasing filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SFLowerCase_SWIGUpcast")]
  public static extern IntPtr SFLowerCase_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the uppercasing filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SFUpperCase_SWIGUpcast")]
  public static extern IntPtr SFUpperCase_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the empty-blocking filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SFBlockEmpty_SWIGUpcast")]
  public static extern IntPtr SFBlockEmpty_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Upcast from the stop-word filter.
  /// </summary>
  [DllImport("csemdros", EntryPoint="CSharp_Emdros_SFStopWords_SWIGUpcast")]
  public static extern IntPtr SFStopWords_SWIGUpcast(IntPtr jarg1);
}

}
