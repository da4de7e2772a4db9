// Stand-in for the native library behind the C# binding: the query results that the stand-in's
// queries fill (sheaves, straws, matched objects, flat sheaves, tables) and the query runner's
// environment. See standin.h.
#pragma once

#include "standin.h"

enum { kMOKID_D = 0, kMOKID_M = 1, kMOKEMPTY_mo = 2 };

struct Sheaf;

struct MatchedObject {
  int kind = kMOKID_D;
  int id_d = 0;
  int type_id = 0;
  std::string type_name;
  SetOfMonads som;
  int last = 0;  // the last monad: of the monads, or Sm - 1 for an empty matched object
  bool focus = false;
  std::vector<std::string> feature_names;
  std::vector<EMdFValue> values;
  std::shared_ptr<Sheaf> inner;  // never null; empty where the block holds no block
  MatchedObject();
};

struct Straw {
  std::vector<MatchedObject> mos;
};

struct ListOfStraws {
  std::vector<Straw> straws;
};

struct Sheaf {
  bool failed = false;
  ListOfStraws los;
};

struct FlatStraw {
  std::string type_name;
  std::vector<MatchedObject> mos;
};

struct FlatSheaf {
  std::vector<FlatStraw> straws;
  void add(const MatchedObject& mo, const StringList* only);
};

struct Table {
  std::vector<std::string> header;
  std::vector<std::vector<std::string>> rows;
  virtual ~Table() {}
};

enum { kResultTable, kResultSheaf, kResultFlatSheaf };

struct MQLResult : Table {
  int kind = kResultTable;
  std::shared_ptr<Sheaf> sheaf;
  std::shared_ptr<FlatSheaf> flat;
};

// The texts of results in an output kind; a full sheaf's matched objects show their inner sheaf.
std::string straw_text(const Straw& straw, int kind);
std::string sheaf_text(const Sheaf& sheaf, int kind);
std::string result_text(const MQLResult& result, int kind);
std::string error_text(const std::string& error, int kind);

struct MQLResultCallback {
  virtual ~MQLResultCallback() {}
  virtual bool startSheaf(bool& bStoreSheafInMemory) { return true; }
  virtual bool nextLOS(ListOfStraws* los) { return true; }
  virtual void endSheaf(bool bSheafWasFailed) {}
  virtual bool useResultAfterwards() { return true; }
  virtual void clean() {}
};

struct MQLError {
  std::string text;
};

struct MQLExecEnv;

struct Statement {
  MQLExecEnv* ee;
  MQLResult* result = nullptr;
  ~Statement() { delete result; }
};

struct MQLExecEnv {
  bool m_bContinueExecution = true;
  MQLResultCallback* pCallback = nullptr;
  Statement* pStatement = nullptr;
  std::unique_ptr<Statement> own_statement;  // the last statement run, which this environment made
  EMdFDB* pDB;
  EMdFOutput* pOut;
  MQLError* pError;
  MQLError own_error;
  int nCompilerStage = 0;
  static Sheaf* m_EmptySheaf;
  MQLExecEnv(EMdFDB* db, EMdFOutput* out) : pDB(db), pOut(out), pError(&own_error) {}
};

// Runs statements of the subset; false only when the database itself fails.
bool execute(MQLExecEnv* ee, const std::string& text, bool& bResult, bool bPrintResult, bool bReportError,
             MQLResultCallback* callback);
