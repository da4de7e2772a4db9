// Stand-in for the native library behind the C# binding: the boundary callbacks, the constants,
// outputs, exception objects and string lists. See standin.h.
#include "standin.h"

#include <cstdio>
#include <cstring>
#include <iostream>
#include <sstream>

typedef void (*ExceptionCallback)(const char*);
typedef char* (*StringCallback)(const char*);

static ExceptionCallback exception_callback = nullptr;
static StringCallback string_callback = nullptr;

EXPORT void SWIGRegisterExceptionCallback_csemdros(ExceptionCallback callback) { exception_callback = callback; }
EXPORT void SWIGRegisterStringCallback_csemdros(StringCallback callback) { string_callback = callback; }

void raise(const std::string& message) {
  if (exception_callback) exception_callback(message.c_str());
}

char* ret_string(const std::string& s) {
  return string_callback ? string_callback(s.c_str()) : nullptr;
}

std::string xml_escape(const std::string& s) {
  std::string r;
  for (char c : s) {
    switch (c) {
      case '&': r += "&amp;"; break;
      case '<': r += "&lt;"; break;
      case '>': r += "&gt;"; break;
      case '"': r += "&quot;"; break;
      default: r += c;
    }
  }
  return r;
}

std::string json_escape(const std::string& s) {
  std::string r = "\"";
  for (unsigned char c : s) {
    if (c == '"' || c == '\\') { r += '\\'; r += c; }
    else if (c == '\n') r += "\\n";
    else if (c == '\t') r += "\\t";
    else if (c < 0x20) { char buf[8]; snprintf(buf, sizeof buf, "\\u%04x", c); r += buf; }
    else r += c;
  }
  return r + "\"";
}

std::vector<std::string> split_list(const std::string& list) {
  std::vector<std::string> items;
  std::stringstream in(list);
  std::string item;
  while (std::getline(in, item, ',')) {
    size_t first = item.find_first_not_of(" \t"), last = item.find_last_not_of(" \t");
    items.push_back(first == std::string::npos ? "" : item.substr(first, last - first + 1));
  }
  return items;
}

std::string quoted(const std::string& s) {
  std::string r = "\"";
  for (char c : s) {
    if (c == '"' || c == '\\') r += '\\';
    r += c;
  }
  return r + "\"";
}

// ---- constants -----------------------------------------------------------------------------

#define INT_CONSTANT(name, value) EXPORT int CSharp_Emdros_##name##_get() { return value; }
#define STRING_CONSTANT(name, value) EXPORT char* CSharp_Emdros_##name##_get() { return ret_string(value); }

INT_CONSTANT(USE_POSTGRESQL, 1)
INT_CONSTANT(USE_MYSQL, 1)
INT_CONSTANT(USE_SQLITE3, 1)
INT_CONSTANT(USE_BPT, 0)
INT_CONSTANT(LINUX, 1)
INT_CONSTANT(SUN, 0)
INT_CONSTANT(USE_SYSTEM_SQLITE3, 0)
INT_CONSTANT(USE_SYSTEM_ZLIB, 0)
STRING_CONSTANT(EMDROS_VERSION, "stand-in 1.0.0")
INT_CONSTANT(EMDROS_VERSION_MAJOR, 1)
INT_CONSTANT(EMDROS_VERSION_MINOR, 0)
INT_CONSTANT(EMDROS_VERSION_RELEASE, 0)
INT_CONSTANT(SEQUENCE_OBJECT_ID_DS, 0)
INT_CONSTANT(SEQUENCE_TYPE_IDS, 1)
INT_CONSTANT(SEQUENCE_OTHER_IDS, 2)
INT_CONSTANT(SEQUENCE_START_UNPARENTHESIZED, 1)
INT_CONSTANT(SEQUENCE_START, 1)
INT_CONSTANT(SEQUENCE_TYPE_IDS_FREE_LOWER_BITS_UNPARENTHESIZED, 0)
INT_CONSTANT(SEQUENCE_TYPE_IDS_FREE_LOWER_BITS, 0)
INT_CONSTANT(MIN_ENUM_TYPE_ID, 1)
INT_CONSTANT(MAX_DBNAME_CHARS, 255)
INT_CONSTANT(MAX_IDENTIFIER_CHARS, 255)
INT_CONSTANT(MAX_MONAD, MAX_MONAD)
INT_CONSTANT(MAX_TEXT_INDEX_CHARS, 255)
INT_CONSTANT(FEATURE_TYPE_TYPE_MASK, 0x0F)
INT_CONSTANT(FEATURE_TYPE_INTEGER, 0)
INT_CONSTANT(FEATURE_TYPE_STRING, 1)
INT_CONSTANT(FEATURE_TYPE_ASCII, 2)
INT_CONSTANT(FEATURE_TYPE_ID_D, 3)
INT_CONSTANT(FEATURE_TYPE_ENUM, 4)
INT_CONSTANT(FEATURE_TYPE_SET_OF_MONADS, 5)
INT_CONSTANT(FEATURE_TYPE_LIST_OF_INTEGER, 6)
INT_CONSTANT(FEATURE_TYPE_LIST_OF_ID_D, 7)
INT_CONSTANT(FEATURE_TYPE_LIST_OF_ENUM, 8)
INT_CONSTANT(FEATURE_TYPE_FLAGS_MASK, 0xF0)
INT_CONSTANT(FEATURE_TYPE_WITH_INDEX, 0x10)
INT_CONSTANT(FEATURE_TYPE_FROM_SET, 0x20)
INT_CONSTANT(NIL, 0)
STRING_CONSTANT(NIL_AS_STRING, "0")
STRING_CONSTANT(NIL_AS_VISIBLE_STRING, "nil")
INT_CONSTANT(OBJECT_TYPE_POW_M, 0)
STRING_CONSTANT(DEFAULT_LIST_DELIMITER, " ")
INT_CONSTANT(OT_RANGE_MASK, 0x03)
INT_CONSTANT(OT_WITH_MULTIPLE_RANGE_OBJECTS, 0x00)
INT_CONSTANT(OT_WITH_SINGLE_RANGE_OBJECTS, 0x01)
INT_CONSTANT(OT_WITH_SINGLE_MONAD_OBJECTS, 0x02)
INT_CONSTANT(OT_MONAD_UNIQUENESS_MASK, 0x0C)
INT_CONSTANT(OT_WITHOUT_UNIQUE_MONADS, 0x00)
INT_CONSTANT(OT_HAVING_UNIQUE_FIRST_MONADS, 0x04)
INT_CONSTANT(OT_HAVING_UNIQUE_FIRST_AND_LAST_MONADS, 0x08)
INT_CONSTANT(EMDROS_VERSION_PRE_1_1_0, 0)
INT_CONSTANT(EMDROS_VERSION_1_1_0_TO_1_1_4, 1)
INT_CONSTANT(EMDROS_VERSION_1_1_5_TO_1_1_7, 2)
INT_CONSTANT(EMDROS_VERSION_1_1_8_TO_1_1_20, 3)
INT_CONSTANT(EMDROS_VERSION_1_2_0_PRE_01_TO_1_2_0_PRE_58, 4)
INT_CONSTANT(EMDROS_VERSION_1_2_0_PRE_59_TO_1_2_0_PRE_79, 5)
INT_CONSTANT(EMDROS_VERSION_1_2_0_PRE_80_TO_1_2_0_PRE_85, 6)
INT_CONSTANT(EMDROS_VERSION_1_2_0_PRE_86_TO_1_2_0_PRE_96, 7)
INT_CONSTANT(EMDROS_VERSION_1_2_0_PRE_97_TO_1_2_0_PRE_151, 8)
INT_CONSTANT(EMDROS_VERSION_1_2_0_PRE_152_TO_1_2_0_PRE_153, 9)
INT_CONSTANT(EMDROS_VERSION_1_2_0_PRE_154_TO_1_2_0_PRE198, 10)
INT_CONSTANT(EMDROS_VERSION_1_2_0_PRE_199_TO_1_2_0_PRE207, 11)
INT_CONSTANT(EMDROS_VERSION_1_2_0_PRE_208, 12)
INT_CONSTANT(EMDROS_VERSION_CURRENT, 13)
INT_CONSTANT(COMPILER_STAGE_NONE, STAGE_NONE)
INT_CONSTANT(COMPILER_STAGE_PARSE, STAGE_PARSE)
INT_CONSTANT(COMPILER_STAGE_WEED, STAGE_WEED)
INT_CONSTANT(COMPILER_STAGE_SYMBOL, STAGE_SYMBOL)
INT_CONSTANT(COMPILER_STAGE_TYPE, STAGE_TYPE)
INT_CONSTANT(COMPILER_STAGE_MONADS, STAGE_MONADS)
INT_CONSTANT(COMPILER_STAGE_EXEC, STAGE_EXEC)

EXPORT void* CSharp_Emdros_KSTDOUT_get() { return &std::cout; }
EXPORT void* CSharp_Emdros_KSTDERR_get() { return &std::cerr; }

// ---- outputs -------------------------------------------------------------------------------

EXPORT void* CSharp_Emdros_new_EMdFOutput__SWIG_1(int charset, std::ostream* os, int kind) {
  return new EMdFOutput{charset, os, kind};
}
EXPORT void CSharp_Emdros_delete_EMdFOutput(EMdFOutput* p) { delete p; }

// ---- exception objects ---------------------------------------------------------------------

struct EmdrosException {
  std::string message;
  virtual ~EmdrosException() {}
};
struct BadMonadsException : EmdrosException {};

EXPORT void CSharp_Emdros_delete_EmdrosException(EmdrosException* p) { delete p; }
EXPORT void* CSharp_Emdros_new_BadMonadsException__SWIG_0() { return new BadMonadsException(); }
EXPORT void* CSharp_Emdros_new_BadMonadsException__SWIG_1(const char* message) {
  BadMonadsException* e = new BadMonadsException();
  e->message = str(message);
  return e;
}
EXPORT void CSharp_Emdros_delete_BadMonadsException(BadMonadsException* p) { delete p; }
EXPORT EmdrosException* CSharp_Emdros_BadMonadsException_SWIGUpcast(BadMonadsException* p) { return p; }

// ---- string lists --------------------------------------------------------------------------

// The iterator walks its own copy of the strings, so it stays valid after its list is freed.
struct StringListConstIterator {
  std::vector<std::string> items;
  size_t i = 0;
};

EXPORT void* CSharp_Emdros_new_StringList__SWIG_0() { return new StringList(); }
EXPORT void CSharp_Emdros_delete_StringList(StringList* p) { delete p; }
EXPORT void CSharp_Emdros_StringList_addStringBack(StringList* p, const char* s) { p->items.push_back(str(s)); }
EXPORT void* CSharp_Emdros_StringList_const_iterator(StringList* p) {
  return new StringListConstIterator{std::vector<std::string>(p->items.begin(), p->items.end())};
}
EXPORT void CSharp_Emdros_delete_StringListConstIterator(StringListConstIterator* p) { delete p; }
EXPORT int CSharp_Emdros_StringListConstIterator_hasNext(StringListConstIterator* p) {
  return p->i < p->items.size();
}
EXPORT char* CSharp_Emdros_StringListConstIterator_next(StringListConstIterator* p) {
  if (p->i >= p->items.size()) { raise("StringListConstIterator: no next string"); return nullptr; }
  return ret_string(p->items[p->i++]);
}
