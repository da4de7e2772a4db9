// Stand-in for the native library behind the C# binding: one in-memory store per process,
// databases by name on every backend, and the small query subset that README.md lists, with its
// environment, statements, errors, results and MaxRange. See standin.h.
#include "results.h"

#include <algorithm>
#include <cctype>
#include <fstream>
#include <iostream>
#include <sstream>

std::string lower(std::string s) {
  for (char& c : s) c = (char)tolower((unsigned char)c);
  return s;
}

int ObjectType::featureIndex(const std::string& feature) const {
  for (size_t i = 0; i < features.size(); ++i)
    if (features[i].first == lower(feature)) return (int)i;
  return -1;
}

ObjectType* Database::findType(const std::string& type) {
  for (ObjectType& t : types)
    if (t.name == lower(type)) return &t;
  return nullptr;
}

std::vector<const StoredObject*> Database::objectsOf(const ObjectType* t, const SetOfMonads* within) const {
  std::vector<const StoredObject*> result;
  for (const StoredObject& o : objects)
    if (&types[o.type] == t && (!within || o.som.part_of(*within))) result.push_back(&o);
  std::stable_sort(result.begin(), result.end(), [](const StoredObject* a, const StoredObject* b) { return a->som.first() < b->som.first(); });
  return result;
}

Database& open_database(const std::string& name) {
  static std::map<std::string, Database> store;
  return store[name];
}

// ---- parsing -------------------------------------------------------------------------------

struct Token {
  enum Kind { kIdent, kNumber, kString, kPunct, kEnd } kind;
  std::string text;
};

static bool tokenize(const std::string& in, std::vector<Token>& tokens, std::string& error) {
  size_t i = 0;
  while (i < in.size()) {
    char c = in[i];
    if (isspace((unsigned char)c)) { ++i; continue; }
    if (in.compare(i, 2, "//") == 0) { while (i < in.size() && in[i] != '\n') ++i; continue; }
    size_t start = i;
    if (isalpha((unsigned char)c) || c == '_') {
      while (i < in.size() && (isalnum((unsigned char)in[i]) || in[i] == '_')) ++i;
      tokens.push_back({Token::kIdent, in.substr(start, i - start)});
    } else if (isdigit((unsigned char)c)) {
      while (i < in.size() && isdigit((unsigned char)in[i])) ++i;
      tokens.push_back({Token::kNumber, in.substr(start, i - start)});
    } else if (c == '"') {
      std::string s;
      for (++i; i < in.size() && in[i] != '"'; ++i) {
        if (in[i] == '\\' && i + 1 < in.size()) ++i;
        s += in[i];
      }
      if (i >= in.size()) { error = "syntax error: unterminated string"; return false; }
      ++i;
      tokens.push_back({Token::kString, s});
    } else if (c == ':' && i + 1 < in.size() && in[i + 1] == '=') {
      tokens.push_back({Token::kPunct, ":="});
      i += 2;
    } else if (std::string("[]{},-:;=").find(c) != std::string::npos) {
      tokens.push_back({Token::kPunct, std::string(1, c)});
      ++i;
    } else {
      error = std::string("syntax error: unexpected character '") + c + "'";
      return false;
    }
  }
  return true;
}

struct Block {
  std::string type;
  bool focus = false;
  bool has_condition = false;
  std::string condition_feature;
  EMdFValue condition_value;
  std::vector<std::string> gets;
  std::shared_ptr<Block> inner;
};

struct Query {
  enum Kind { kCreateType, kCreateObject, kSelect, kGetObjects, kSelectTypes } kind;
  std::vector<std::pair<long, long>> ranges;  // the monads as written, checked at the monads stage
  bool has_in = false;
  std::string type;
  std::vector<std::pair<std::string, bool>> type_features;     // CREATE OBJECT TYPE: name, is string
  std::vector<std::pair<std::string, EMdFValue>> assignments;  // CREATE OBJECT
  Block block;                                                 // SELECT, and GET OBJECTS' type and features
};

struct Parser {
  std::vector<Token> tokens;
  size_t pos = 0;
  std::string error;

  const Token& peek() {
    static const Token end{Token::kEnd, ""};
    return pos < tokens.size() ? tokens[pos] : end;
  }
  bool fail() {
    if (error.empty()) error = peek().kind == Token::kEnd ? "syntax error at the end of the statement"
                                                          : "syntax error near '" + peek().text + "'";
    return false;
  }
  bool isKeyword(const char* word) { return peek().kind == Token::kIdent && lower(peek().text) == word; }
  bool keyword(const char* word) {
    if (!isKeyword(word)) return fail();
    ++pos;
    return true;
  }
  bool punct(const char* p) {
    if (peek().kind != Token::kPunct || peek().text != p) return fail();
    ++pos;
    return true;
  }
  bool isPunct(const char* p) { return peek().kind == Token::kPunct && peek().text == p; }
  bool ident(std::string& out) {
    if (peek().kind != Token::kIdent) return fail();
    out = lower(tokens[pos++].text);
    return true;
  }
  bool number(long& n) {
    if (peek().kind != Token::kNumber || peek().text.size() > 10) return fail();
    n = std::stol(tokens[pos++].text);
    return true;
  }
  bool value(EMdFValue& v) {
    if (peek().kind == Token::kString) { v.is_string = true; v.s = tokens[pos++].text; return true; }
    bool negative = isPunct("-");
    if (negative) ++pos;
    long n = 0;
    if (!number(n)) return false;
    v.is_string = false;
    v.i = negative ? -n : n;
    return true;
  }
  bool monads(Query& q) {
    if (!punct("{")) return false;
    while (!isPunct("}")) {
      long first, last;
      if (!number(first)) return false;
      last = first;
      if (isPunct("-")) { ++pos; if (!number(last)) return false; }
      q.ranges.emplace_back(first, last);
      if (!isPunct("}") && !punct(",")) return false;
    }
    return punct("}");
  }
  bool gets(Block& b) {
    if (!isKeyword("get")) return true;
    ++pos;
    for (;;) {
      std::string f;
      if (!ident(f)) return false;
      b.gets.push_back(f);
      if (!isPunct(",")) return true;
      ++pos;
    }
  }
  bool block(Block& b) {
    if (!punct("[") || !ident(b.type)) return false;
    if (isKeyword("focus")) { ++pos; b.focus = true; }
    if (peek().kind == Token::kIdent && !isKeyword("get")) {
      b.has_condition = true;
      if (!ident(b.condition_feature) || !punct("=") || !value(b.condition_value)) return false;
    }
    if (!gets(b)) return false;
    if (isPunct("[")) {
      b.inner = std::make_shared<Block>();
      if (!block(*b.inner)) return false;
    }
    return punct("]");
  }
  bool statement(Query& q) {
    if (isKeyword("create")) {
      ++pos;
      if (isKeyword("object") && pos + 1 < tokens.size() && lower(tokens[pos + 1].text) == "type") {
        pos += 2;
        q.kind = Query::kCreateType;
        if (!punct("[") || !ident(q.type)) return false;
        while (!isPunct("]")) {
          std::string f, t;
          if (!ident(f) || !punct(":") || !ident(t)) return false;
          if (t != "integer" && t != "string") { --pos; return fail(); }
          q.type_features.emplace_back(f, t == "string");
          if (!isPunct("]") && !punct(";")) return false;
        }
        return punct("]");
      }
      q.kind = Query::kCreateObject;
      if (!keyword("object") || !keyword("from") || !keyword("monads") || !punct("=") || !monads(q)) return false;
      if (!punct("[") || !ident(q.type)) return false;
      while (!isPunct("]")) {
        std::string f;
        EMdFValue v;
        if (!ident(f) || !punct(":=") || !value(v)) return false;
        q.assignments.emplace_back(f, v);
        if (!isPunct("]") && !punct(";")) return false;
      }
      return punct("]");
    }
    if (isKeyword("select")) {
      ++pos;
      if (isKeyword("object")) {
        q.kind = Query::kSelectTypes;
        return keyword("object") && keyword("types");
      }
      q.kind = Query::kSelect;
      if (!keyword("all") || !keyword("objects")) return false;
      if (isKeyword("in")) {
        ++pos;
        q.has_in = true;
        if (!monads(q)) return false;
      }
      return keyword("where") && block(q.block);
    }
    if (isKeyword("get")) {
      ++pos;
      q.kind = Query::kGetObjects;
      q.has_in = true;
      if (!keyword("objects") || !keyword("having") || !keyword("monads") || !keyword("in") || !monads(q)) return false;
      return punct("[") && ident(q.block.type) && gets(q.block) && punct("]");
    }
    return fail();
  }
};

// ---- checking ------------------------------------------------------------------------------

struct Runner {
  MQLExecEnv* ee;
  Database& db;
  std::string error;
  SetOfMonads monads;  // the query's monads

  bool fail(int stage, const std::string& text) {
    ee->nCompilerStage = stage;
    error = text;
    return false;
  }

  bool weed(const Query& q) {
    std::vector<std::string> names;
    for (auto& f : q.type_features) names.push_back(f.first);
    for (auto& a : q.assignments) names.push_back(a.first);
    std::sort(names.begin(), names.end());
    for (size_t i = 1; i < names.size(); ++i)
      if (names[i] == names[i - 1]) return fail(STAGE_WEED, "feature '" + names[i] + "' is given twice");
    return true;
  }

  bool symbolBlock(const Block& b) {
    ObjectType* t = db.findType(b.type);
    if (!t) return fail(STAGE_SYMBOL, "object type '" + b.type + "' does not exist");
    if (b.has_condition && t->featureIndex(b.condition_feature) < 0)
      return fail(STAGE_SYMBOL, "feature '" + b.condition_feature + "' does not exist on object type '" + b.type + "'");
    for (const std::string& f : b.gets)
      if (t->featureIndex(f) < 0) return fail(STAGE_SYMBOL, "feature '" + f + "' does not exist on object type '" + b.type + "'");
    return !b.inner || symbolBlock(*b.inner);
  }

  bool symbol(const Query& q) {
    switch (q.kind) {
      case Query::kCreateType:
        if (db.findType(q.type)) return fail(STAGE_SYMBOL, "object type '" + q.type + "' exists already");
        return true;
      case Query::kCreateObject: {
        ObjectType* t = db.findType(q.type);
        if (!t) return fail(STAGE_SYMBOL, "object type '" + q.type + "' does not exist");
        for (auto& a : q.assignments)
          if (t->featureIndex(a.first) < 0) return fail(STAGE_SYMBOL, "feature '" + a.first + "' does not exist on object type '" + q.type + "'");
        return true;
      }
      case Query::kSelect:
      case Query::kGetObjects:
        return symbolBlock(q.block);
      default:
        return true;
    }
  }

  bool typeBlock(const Block& b) {
    ObjectType* t = db.findType(b.type);
    if (b.has_condition && t->features[t->featureIndex(b.condition_feature)].second != b.condition_value.is_string)
      return fail(STAGE_TYPE, "the value compared with feature '" + b.condition_feature + "' has the wrong type");
    return !b.inner || typeBlock(*b.inner);
  }

  bool type(const Query& q) {
    if (q.kind == Query::kCreateObject) {
      ObjectType* t = db.findType(q.type);
      for (auto& a : q.assignments)
        if (t->features[t->featureIndex(a.first)].second != a.second.is_string)
          return fail(STAGE_TYPE, "the value assigned to feature '" + a.first + "' has the wrong type");
    }
    if (q.kind == Query::kSelect) return typeBlock(q.block);
    return true;
  }

  bool checkMonads(const Query& q) {
    for (auto& r : q.ranges) {
      if (!valid_range(r.first, r.second))
        return fail(STAGE_MONADS, "bad monad range " + std::to_string(r.first) + "-" + std::to_string(r.second));
      monads.add((int)r.first, (int)r.second);
    }
    if (q.kind == Query::kCreateObject && monads.ranges.empty()) return fail(STAGE_MONADS, "an object needs monads");
    return true;
  }

  // ---- execution ---------------------------------------------------------------------------

  MatchedObject matched(const StoredObject& o, const Block& b) {
    const ObjectType& t = db.types[o.type];
    MatchedObject mo;
    mo.id_d = o.id_d;
    mo.type_id = t.id;
    mo.type_name = t.name;
    mo.som = o.som;
    mo.last = o.som.last();
    mo.focus = b.focus;
    for (const std::string& f : b.gets) {
      mo.feature_names.push_back(f);
      mo.values.push_back(o.values[t.featureIndex(f)]);
    }
    return mo;
  }

  // The objects of the block's type in monad order; an object with an inner block matches only
  // where that block matches within its monads.
  std::vector<MatchedObject> match(const Block& b, const SetOfMonads* within) {
    const ObjectType* type = db.findType(b.type);
    std::vector<MatchedObject> result;
    for (const StoredObject* o : db.objectsOf(type, within)) {
      if (b.has_condition) {
        const EMdFValue& v = o->values[type->featureIndex(b.condition_feature)];
        if (v.toString() != b.condition_value.toString()) continue;
      }
      MatchedObject mo = matched(*o, b);
      if (b.inner) {
        std::vector<MatchedObject> inner = match(*b.inner, &o->som);
        if (inner.empty()) continue;
        for (MatchedObject& i : inner) mo.inner->los.straws.push_back(Straw{{i}});
      }
      result.push_back(mo);
    }
    return result;
  }

  MQLResult* exec(const Query& q, MQLResultCallback* callback) {
    ee->nCompilerStage = STAGE_EXEC;
    MQLResult* result = new MQLResult();
    switch (q.kind) {
      case Query::kCreateType: {
        ObjectType t{(int)db.types.size() + 1, q.type, q.type_features};
        db.types.push_back(t);
        break;
      }
      case Query::kCreateObject: {
        ObjectType* t = db.findType(q.type);
        StoredObject o{db.next_id_d++, (int)(t - &db.types[0]), monads, {}};
        for (auto& f : t->features) {
          EMdFValue v;
          v.is_string = f.second;
          o.values.push_back(v);
        }
        for (auto& a : q.assignments) o.values[t->featureIndex(a.first)] = a.second;
        db.objects.push_back(o);
        result->header = {"id_d"};
        result->rows.push_back({std::to_string(o.id_d)});
        break;
      }
      case Query::kSelectTypes:
        result->header = {"object type name"};
        for (const ObjectType& t : db.types) result->rows.push_back({t.name});
        break;
      case Query::kGetObjects: {
        // Objects having any of their monads in the given set.
        result->kind = kResultFlatSheaf;
        result->flat = std::make_shared<FlatSheaf>();
        result->flat->straws.push_back(FlatStraw{q.block.type, {}});
        for (MatchedObject& mo : match(q.block, nullptr))
          if (mo.som.overlaps(monads)) result->flat->straws[0].mos.push_back(mo);
        break;
      }
      case Query::kSelect: {
        result->kind = kResultSheaf;
        result->sheaf = std::make_shared<Sheaf>();
        for (MatchedObject& mo : match(q.block, q.has_in ? &monads : nullptr))
          result->sheaf->los.straws.push_back(Straw{{mo}});
        result->sheaf->failed = result->sheaf->los.straws.empty();
        if (callback) {
          bool store = true;
          if (callback->startSheaf(store))
            for (const Straw& straw : result->sheaf->los.straws) {
              ListOfStraws los{{straw}};
              if (!callback->nextLOS(&los)) break;
            }
          callback->endSheaf(result->sheaf->failed);
          if (!store) result->sheaf->los.straws.clear();
        }
        break;
      }
    }
    return result;
  }
};

bool execute(MQLExecEnv* ee, const std::string& text, bool& bResult, bool bPrintResult, bool bReportError,
             MQLResultCallback* callback) {
  bResult = true;
  ee->nCompilerStage = STAGE_NONE;
  ee->pError->text.clear();
  Parser parser;
  if (!tokenize(text, parser.tokens, parser.error)) parser.tokens.clear();
  std::string error = parser.error;
  // Statements run while m_bContinueExecution holds, each ended by GO.
  while (error.empty() && parser.pos < parser.tokens.size() && ee->m_bContinueExecution) {
    Runner runner{ee, ee->pDB->db(), "", {}};
    ee->nCompilerStage = STAGE_PARSE;
    Query q;
    bool ok = parser.statement(q) && parser.keyword("go");
    if (!ok) { error = parser.error; break; }
    ee->own_statement.reset(new Statement{ee});
    ee->pStatement = ee->own_statement.get();
    ok = runner.weed(q) && runner.symbol(q) && runner.type(q) && runner.checkMonads(q);
    if (!ok) { error = runner.error; break; }
    ee->pStatement->result = runner.exec(q, callback);
    if (bPrintResult && ee->pOut && (!callback || callback->useResultAfterwards()))
      ee->pOut->out(result_text(*ee->pStatement->result, ee->pOut->kind));
  }
  if (!error.empty()) {
    if (ee->nCompilerStage == STAGE_NONE) ee->nCompilerStage = STAGE_PARSE;
    bResult = false;
    ee->pError->text = error;
    if (bReportError && ee->pOut) ee->pOut->out(error_text(error, ee->pOut->kind));
  }
  return true;
}

bool run_query(EMdFDB* db, const std::string& text, std::string& error) {
  MQLExecEnv ee(db, nullptr);
  bool bResult;
  execute(&ee, text, bResult, false, false, nullptr);
  error = ee.pError->text;
  return bResult;
}

static bool execute_file(MQLExecEnv* ee, const char* filename, bool* bResult, bool bPrintResult, bool bReportError,
                         MQLResultCallback* callback) {
  std::string text;
  if (!read_file(str(filename), text)) {
    *bResult = false;
    ee->pError->text = "cannot read file '" + str(filename) + "'";
    if (bReportError && ee->pOut) ee->pOut->out(error_text(ee->pError->text, ee->pOut->kind));
    return false;
  }
  bool result;
  execute(ee, text, result, bPrintResult, bReportError, callback);
  *bResult = result;
  return true;
}

bool read_file(const std::string& filename, std::string& contents) {
  std::ifstream in(filename, std::ios::binary);
  if (!in) return false;
  std::stringstream ss;
  ss << in.rdbuf();
  contents = ss.str();
  return true;
}

// ---- entry points --------------------------------------------------------------------------

static EMdFDB* make_db(EMdFDB* db, const char* name) {
  db->name = str(name);
  open_database(db->name);
  return db;
}

EXPORT void* CSharp_Emdros_new_SQLite3EMdFDB(const char* name, const char*) { return make_db(new SQLite3EMdFDB(), name); }
EXPORT void* CSharp_Emdros_new_PgEMdFDB(const char*, const char*, const char*, const char* name) { return make_db(new PgEMdFDB(), name); }
EXPORT void* CSharp_Emdros_new_MySQLEMdFDB(const char*, const char*, const char*, const char* name) { return make_db(new MySQLEMdFDB(), name); }
EXPORT void CSharp_Emdros_delete_EMdFDB(EMdFDB* p) { delete p; }
EXPORT void CSharp_Emdros_delete_SQLite3EMdFDB(SQLite3EMdFDB* p) { delete p; }
EXPORT void CSharp_Emdros_delete_PgEMdFDB(PgEMdFDB* p) { delete p; }
EXPORT void CSharp_Emdros_delete_MySQLEMdFDB(MySQLEMdFDB* p) { delete p; }
EXPORT EMdFDB* CSharp_Emdros_SQLite3EMdFDB_SWIGUpcast(SQLite3EMdFDB* p) { return p; }
EXPORT EMdFDB* CSharp_Emdros_PgEMdFDB_SWIGUpcast(PgEMdFDB* p) { return p; }
EXPORT EMdFDB* CSharp_Emdros_MySQLEMdFDB_SWIGUpcast(MySQLEMdFDB* p) { return p; }

enum { kSQLite3 = 0, kPostgreSQL = 1, kMySQL = 2 };

// The output goes to standard output; the initial database is opened on the given backend.
EXPORT void* CSharp_Emdros_new_EmdrosEnv__SWIG_2(int output_kind, int charset, const char*, const char*, const char*,
                                                 const char* initial_db, int backend) {
  EMdFDB* db = backend == kPostgreSQL ? (EMdFDB*)new PgEMdFDB() : backend == kMySQL ? (EMdFDB*)new MySQLEMdFDB() : new SQLite3EMdFDB();
  return new EmdrosEnv{new EMdFOutput{charset, &std::cout, output_kind}, make_db(db, initial_db)};
}
EXPORT void CSharp_Emdros_delete_EmdrosEnv(EmdrosEnv* p) {
  delete p->db;
  delete p->out;
  delete p;
}

Sheaf* MQLExecEnv::m_EmptySheaf = new Sheaf();

EXPORT void* CSharp_Emdros_new_MQLExecEnv(EMdFDB* db, EMdFOutput* out) { return new MQLExecEnv(db, out); }
EXPORT void CSharp_Emdros_delete_MQLExecEnv(MQLExecEnv* p) { delete p; }
EXPORT void CSharp_Emdros_MQLExecEnv_m_bContinueExecution_set(MQLExecEnv* p, int v) { p->m_bContinueExecution = v; }
EXPORT int CSharp_Emdros_MQLExecEnv_m_bContinueExecution_get(MQLExecEnv* p) { return p->m_bContinueExecution; }
EXPORT void CSharp_Emdros_MQLExecEnv_pCallback_set(MQLExecEnv* p, MQLResultCallback* v) { p->pCallback = v; }
EXPORT void* CSharp_Emdros_MQLExecEnv_pCallback_get(MQLExecEnv* p) { return p->pCallback; }
EXPORT void CSharp_Emdros_MQLExecEnv_pStatement_set(MQLExecEnv* p, Statement* v) { p->pStatement = v; }
EXPORT void* CSharp_Emdros_MQLExecEnv_pStatement_get(MQLExecEnv* p) { return p->pStatement; }
EXPORT void CSharp_Emdros_MQLExecEnv_m_EmptySheaf_set(Sheaf* v) { MQLExecEnv::m_EmptySheaf = v; }
EXPORT void* CSharp_Emdros_MQLExecEnv_m_EmptySheaf_get() { return MQLExecEnv::m_EmptySheaf; }
EXPORT void CSharp_Emdros_MQLExecEnv_pDB_set(MQLExecEnv* p, EMdFDB* v) { p->pDB = v; }
EXPORT void* CSharp_Emdros_MQLExecEnv_pDB_get(MQLExecEnv* p) { return p->pDB; }
EXPORT void CSharp_Emdros_MQLExecEnv_pOut_set(MQLExecEnv* p, EMdFOutput* v) { p->pOut = v; }
EXPORT void* CSharp_Emdros_MQLExecEnv_pOut_get(MQLExecEnv* p) { return p->pOut; }
EXPORT void CSharp_Emdros_MQLExecEnv_pError_set(MQLExecEnv* p, MQLError* v) { p->pError = v ? v : &p->own_error; }
EXPORT void* CSharp_Emdros_MQLExecEnv_pError_get(MQLExecEnv* p) { return p->pError; }
EXPORT void CSharp_Emdros_MQLExecEnv_nCompilerStage_set(MQLExecEnv* p, int v) { p->nCompilerStage = v; }
EXPORT int CSharp_Emdros_MQLExecEnv_nCompilerStage_get(MQLExecEnv* p) { return p->nCompilerStage; }
EXPORT void CSharp_Emdros_MQLExecEnv_clean(MQLExecEnv* p) {
  p->pError->text.clear();
  p->nCompilerStage = STAGE_NONE;
  if (p->pStatement == p->own_statement.get()) p->pStatement = nullptr;
  p->own_statement.reset();
}

EXPORT void* CSharp_Emdros_new_Statement(MQLExecEnv* ee) { return new Statement{ee}; }
EXPORT void CSharp_Emdros_delete_Statement(Statement* p) { delete p; }
EXPORT void* CSharp_Emdros_Statement_getResult(Statement* p) { return p->result; }

EXPORT void* CSharp_Emdros_new_MQLError() { return new MQLError(); }
EXPORT void CSharp_Emdros_delete_MQLError(MQLError* p) { delete p; }
EXPORT void CSharp_Emdros_MQLError_clearError(MQLError* p) { p->text.clear(); }
EXPORT char* CSharp_Emdros_MQLError_getError(MQLError* p) { return ret_string(p->text); }

EXPORT int CSharp_Emdros_mqlExecuteString__SWIG_0(MQLExecEnv* ee, const char* input, int* bResult, int bPrintResult,
                                                  int bReportError, MQLResultCallback* callback) {
  bool result;
  bool ret = execute(ee, str(input), result, bPrintResult, bReportError, callback);
  *bResult = result;
  return ret;
}
EXPORT int CSharp_Emdros_mqlExecuteString__SWIG_1(MQLExecEnv* ee, const char* input, int* bResult, int bPrintResult, int bReportError) {
  return CSharp_Emdros_mqlExecuteString__SWIG_0(ee, input, bResult, bPrintResult, bReportError, nullptr);
}
EXPORT int CSharp_Emdros_mqlExecuteFile__SWIG_0(MQLExecEnv* ee, const char* filename, int* bResult, int bPrintResult,
                                                int bReportError, MQLResultCallback* callback) {
  bool result;
  bool ret = execute_file(ee, filename, &result, bPrintResult, bReportError, callback);
  *bResult = result;
  return ret;
}
EXPORT int CSharp_Emdros_mqlExecuteFile__SWIG_1(MQLExecEnv* ee, const char* filename, int* bResult, int bPrintResult, int bReportError) {
  return CSharp_Emdros_mqlExecuteFile__SWIG_0(ee, filename, bResult, bPrintResult, bReportError, nullptr);
}

// ---- MaxRange ------------------------------------------------------------------------------

struct MaxRange {
  int max_range = 0;
  const std::string* otn = nullptr;      // the (type, feature) form; null where the caller had none
  const std::string* feature = nullptr;
};

EXPORT void* CSharp_Emdros_new_MaxRange__SWIG_0(int max_range) { return new MaxRange{max_range}; }
EXPORT void* CSharp_Emdros_new_MaxRange__SWIG_1(const std::string* otn, const std::string* feature) { return new MaxRange{0, otn, feature}; }
EXPORT void CSharp_Emdros_delete_MaxRange(MaxRange* p) { delete p; }
EXPORT int CSharp_Emdros_MaxRange_getMaxRange(MaxRange* p) { return p->max_range; }
EXPORT void CSharp_Emdros_MaxRange_weed(MaxRange*, MQLExecEnv*, int* bResult) { *bResult = 1; }
// The (type, feature) form needs its object type to exist.
EXPORT int CSharp_Emdros_MaxRange_symbol(MaxRange* p, MQLExecEnv* ee, int* bResult) {
  *bResult = !p->otn || ee->pDB->db().findType(*p->otn);
  return 1;
}
EXPORT int CSharp_Emdros_MaxRange_type(MaxRange*, MQLExecEnv*, int* bResult) { *bResult = 1; return 1; }
EXPORT int CSharp_Emdros_MaxRange_monads(MaxRange*, MQLExecEnv*, int* bResult) { *bResult = 1; return 1; }
// The (type, feature) form takes the largest span, first to last monad, of its type's objects.
EXPORT int CSharp_Emdros_MaxRange_exec(MaxRange* p, MQLExecEnv* ee) {
  if (!p->otn) return 1;
  Database& db = ee->pDB->db();
  ObjectType* t = db.findType(*p->otn);
  if (!t) return 0;
  for (const StoredObject* o : db.objectsOf(t, nullptr)) p->max_range = std::max(p->max_range, o->som.last() - o->som.first() + 1);
  return 1;
}
