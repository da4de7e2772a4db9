// Stand-in for the native library behind the C# binding (libcsemdros.so), which can't be had
// here. It exports the entry points that the C# classes call and does their work plainly: sets of
// monads, lists, filters, hit lists and JSON for real, an in-memory store and a small query subset
// for the engine. See ../README.md and ../../shared/STANDIN.md.
#pragma once

#include <cstdint>
#include <list>
#include <map>
#include <memory>
#include <ostream>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// ---- the boundary --------------------------------------------------------------------------

// Reports a failure through the callback that SWIGExceptionHelper registers.
void raise(const std::string& message);
// A string argument from C#, where null stands for the empty string.
inline std::string str(const char* s) { return s ? s : ""; }
// Makes a returned string through the callback that SWIGStringHelper registers.
char* ret_string(const std::string& s);

// ---- sets of monads ------------------------------------------------------------------------

// The largest monad that the stand-in's sets take.
const int MAX_MONAD = 2100000000;
// True where first-last is a range of monads that a set takes.
inline bool valid_range(long first, long last) { return 1 <= first && first <= last && last <= MAX_MONAD; }

struct MonadSetElement {
  int m_first, m_last;
  MonadSetElement(int first, int last) : m_first(first), m_last(last) {}
};

struct SetOfMonads {
  // Sorted, disjoint and non-adjacent ranges.
  std::vector<MonadSetElement> ranges;
  void add(int first, int last);
  void unionWith(const SetOfMonads& other);
  void difference(const SetOfMonads& other);
  bool isMemberOf(int m) const;
  bool part_of(const SetOfMonads& other) const;
  bool overlaps(const SetOfMonads& other) const;
  int first() const { return ranges.empty() ? 0 : ranges.front().m_first; }
  int last() const { return ranges.empty() ? 0 : ranges.back().m_last; }
  std::string toString() const;
  bool parse(const std::string& text);
};
SetOfMonads intersect(const SetOfMonads& a, const SetOfMonads& b);

// ---- output --------------------------------------------------------------------------------

enum { kOKConsole = 0, kOKXML = 1, kOKJSON = 2 };

struct EMdFOutput {
  int charset;
  std::ostream* os;
  int kind;
  void out(const std::string& s) { if (os) { *os << s; os->flush(); } }
};

std::string xml_escape(const std::string& s);
std::string json_escape(const std::string& s);
// A comma-separated list, each item trimmed.
std::vector<std::string> split_list(const std::string& list);
// The text in lower case, as the query subset keeps its names.
std::string lower(std::string s);
// The string in double quotes, with quotes and backslashes escaped, as the query subset reads it.
std::string quoted(const std::string& s);
void print_som(EMdFOutput* out, const SetOfMonads& som, int kind);

// ---- string lists --------------------------------------------------------------------------

struct StringList {
  std::list<std::string> items;
};

// ---- JSON ----------------------------------------------------------------------------------

struct JSONValue {
  enum Kind { kNull, kBool, kInteger, kString, kList, kObject } kind = kNull;
  bool b = false;
  long long i = 0;
  std::string s;
  std::vector<JSONValue> list;
  std::vector<std::pair<std::string, JSONValue>> object;  // keys in the order written
  const JSONValue* get(const std::string& key) const;
};
// Parses a whole JSON text; false for malformed text.
bool parse_json(const std::string& text, JSONValue& result);
// A new value read from a whole JSON text; null for malformed text.
JSONValue* read_json(const std::string& text);
bool read_file(const std::string& filename, std::string& contents);

// ---- the store -----------------------------------------------------------------------------

struct EMdFValue {
  bool is_string = false;
  long long i = 0;
  std::string s;
  std::string toString() const { return is_string ? s : std::to_string(i); }
};

struct ObjectType {
  int id;
  std::string name;
  std::vector<std::pair<std::string, bool>> features;  // name, is string
  int featureIndex(const std::string& name) const;
};

struct StoredObject {
  int id_d;
  int type;  // index into Database::types
  SetOfMonads som;
  std::vector<EMdFValue> values;  // in the type's feature order
};

struct Database {
  std::vector<ObjectType> types;
  std::vector<StoredObject> objects;
  int next_id_d = 1;
  ObjectType* findType(const std::string& name);
  // The objects of a type that lie within the set (all without one), in monad order.
  std::vector<const StoredObject*> objectsOf(const ObjectType* t, const SetOfMonads* within) const;
};

// The one store of this process: databases by name, made on first use.
Database& open_database(const std::string& name);

struct EMdFDB {
  std::string name;
  virtual ~EMdFDB() {}
  Database& db() { return open_database(name); }
};
struct SQLite3EMdFDB : EMdFDB {};
struct PgEMdFDB : EMdFDB {};
struct MySQLEMdFDB : EMdFDB {};

struct EmdrosEnv {
  EMdFOutput* out;
  EMdFDB* db;
};

// The stages that the query runner reaches, as it sets them in nCompilerStage.
enum { STAGE_NONE, STAGE_PARSE, STAGE_WEED, STAGE_SYMBOL, STAGE_TYPE, STAGE_MONADS, STAGE_EXEC };

// Runs query text of the subset against a database; false with the error text when it fails.
bool run_query(EMdFDB* db, const std::string& text, std::string& error);

// ---- full-text search ----------------------------------------------------------------------

struct EmdrosFTSStringFilter {
  EmdrosFTSStringFilter* next = nullptr;
  virtual ~EmdrosFTSStringFilter() { delete next; }
  // Changes the token, or returns false where it blocks it.
  virtual bool apply(std::string& token) const { return true; }
  // Runs the token through this filter and on along the chain.
  bool process(std::string& token) const {
    for (const EmdrosFTSStringFilter* f = this; f; f = f->next)
      if (!f->apply(token)) return false;
    return true;
  }
};
