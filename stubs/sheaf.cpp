// Stand-in for the native library behind the C# binding: the query results (sheaves, straws,
// matched objects, flat sheaves, tables), their console, XML and JSON forms, their iterators and
// the result callbacks. See results.h.
#include "results.h"

#include <iostream>
#include <sstream>

MatchedObject::MatchedObject() : inner(std::make_shared<Sheaf>()) {}

// ---- texts ---------------------------------------------------------------------------------

static std::string som_text(const SetOfMonads& som, int kind) {
  std::ostringstream os;
  EMdFOutput out{0, &os, kind};
  print_som(&out, som, kind);
  return os.str();
}

static std::string los_text(const ListOfStraws& los, int kind, bool start_and_end = true);

// What stands between two items of a list in an output kind.
static std::string separator(int kind) { return kind == kOKJSON ? "," : kind == kOKXML ? "" : " "; }

static std::string mo_text(const MatchedObject& mo, int kind, bool full) {
  std::string s, id = std::to_string(mo.id_d);
  bool inner = full && !mo.inner->los.straws.empty();
  if (kind == kOKXML) {
    s = "<matched_object object_type_name=\"" + xml_escape(mo.type_name) + "\" id_d=\"" + id + "\" focus=\"" +
        (mo.focus ? "true" : "false") + "\">" + som_text(mo.som, kind) + "<features>";
    for (size_t i = 0; i < mo.values.size(); ++i)
      s += "<feature feature_name=\"" + xml_escape(mo.feature_names[i]) + "\">" + xml_escape(mo.values[i].toString()) + "</feature>";
    return s + "</features>" + (inner ? sheaf_text(*mo.inner, kind) : "") + "</matched_object>";
  }
  if (kind == kOKJSON) {
    s = "{\"object_type_name\":" + json_escape(mo.type_name) + ",\"id_d\":" + id + ",\"focus\":" +
        (mo.focus ? "true" : "false") + ",\"monads\":" + som_text(mo.som, kind) + ",\"features\":{";
    for (size_t i = 0; i < mo.values.size(); ++i)
      s += (i ? "," : "") + json_escape(mo.feature_names[i]) + ":" +
           (mo.values[i].is_string ? json_escape(mo.values[i].s) : mo.values[i].toString());
    return s + "}" + (inner ? ",\"sheaf\":" + sheaf_text(*mo.inner, kind) : "") + "}";
  }
  s = "[" + mo.type_name + " " + id + " " + som_text(mo.som, kind) + (mo.focus ? " focus" : "") + " (";
  for (size_t i = 0; i < mo.values.size(); ++i)
    s += (i ? ", " : "") + mo.feature_names[i] + "=" +
         (mo.values[i].is_string ? json_escape(mo.values[i].s) : mo.values[i].toString());
  return s + ")" + (inner ? " " + los_text(mo.inner->los, kind) : "") + "]";
}

static std::string mos_text(const std::vector<MatchedObject>& mos, int kind, bool full) {
  std::string s;
  for (size_t i = 0; i < mos.size(); ++i)
    s += (i ? separator(kind) : "") + mo_text(mos[i], kind, full);
  return s;
}

std::string straw_text(const Straw& straw, int kind) {
  if (kind == kOKXML) return "<straw>" + mos_text(straw.mos, kind, true) + "</straw>";
  if (kind == kOKJSON) return "[" + mos_text(straw.mos, kind, true) + "]";
  return "< " + mos_text(straw.mos, kind, true) + " >";
}

static const char* LOS_START_CONSOLE = "< ";
static const char* LOS_END_CONSOLE = " >";
static const char* SHEAF_START_CONSOLE = "// ";
static const char* SHEAF_START_XML = "<sheaf>";
static const char* SHEAF_END_XML = "</sheaf>";

static std::string los_text(const ListOfStraws& los, int kind, bool start_and_end) {
  std::string s;
  for (size_t i = 0; i < los.straws.size(); ++i)
    s += (i ? separator(kind) : "") + straw_text(los.straws[i], kind);
  if (kind == kOKJSON) return "[" + s + "]";
  if (kind == kOKConsole && start_and_end) return LOS_START_CONSOLE + s + LOS_END_CONSOLE;
  return s;
}

static std::string sheaf_start_json(bool hasLOS) { return hasLOS ? "{\"sheaf\":" : "{\"sheaf\":null"; }

// A failed sheaf has no list of straws.
std::string sheaf_text(const Sheaf& sheaf, int kind) {
  if (kind == kOKXML) return SHEAF_START_XML + los_text(sheaf.los, kind) + SHEAF_END_XML;
  if (kind == kOKJSON) return sheaf_start_json(!sheaf.failed) + (sheaf.failed ? "" : los_text(sheaf.los, kind)) + "}";
  return sheaf.failed ? "FAIL" : los_text(sheaf.los, kind);
}

static std::string flat_sheaf_text(const FlatSheaf& flat, int kind) {
  std::string s;
  for (size_t i = 0; i < flat.straws.size(); ++i) {
    const FlatStraw& fs = flat.straws[i];
    s += i ? separator(kind) : "";
    if (kind == kOKXML)
      s += "<flat_straw object_type_name=\"" + xml_escape(fs.type_name) + "\">" + mos_text(fs.mos, kind, false) + "</flat_straw>";
    else if (kind == kOKJSON)
      s += "{\"object_type_name\":" + json_escape(fs.type_name) + ",\"objects\":[" + mos_text(fs.mos, kind, false) + "]}";
    else
      s += "< " + fs.type_name + ": " + mos_text(fs.mos, kind, false) + " >";
  }
  if (kind == kOKXML) return "<flat_sheaf>" + s + "</flat_sheaf>";
  if (kind == kOKJSON) return "{\"flat_sheaf\":[" + s + "]}";
  return s;
}

static std::string row_text(const std::vector<std::string>& row, int kind, const char* element) {
  std::string s;
  for (size_t c = 0; c < row.size(); ++c) {
    if (kind == kOKXML) s += std::string("<") + element + ">" + xml_escape(row[c]) + "</" + element + ">";
    else if (kind == kOKJSON) s += (c ? "," : "") + json_escape(row[c]);
    else s += (c ? "\t" : "") + row[c];
  }
  return kind == kOKJSON ? "[" + s + "]" : s;
}

// The console form has a line a row under a header line; a table with no columns prints nothing.
static std::string table_text(const Table& t, int kind) {
  if (kind == kOKXML) {
    std::string s = "<table><header>" + row_text(t.header, kind, "column") + "</header>";
    for (auto& row : t.rows) s += "<row>" + row_text(row, kind, "value") + "</row>";
    return s + "</table>";
  }
  if (kind == kOKJSON) {
    std::string s = "{\"header\":" + row_text(t.header, kind, "") + ",\"rows\":[";
    for (size_t r = 0; r < t.rows.size(); ++r) s += (r ? "," : "") + row_text(t.rows[r], kind, "");
    return s + "]}";
  }
  if (t.header.empty()) return "";
  std::string s = row_text(t.header, kind, "") + "\n";
  for (auto& row : t.rows) s += row_text(row, kind, "") + "\n";
  return s;
}

std::string result_text(const MQLResult& r, int kind) {
  if (r.kind == kResultSheaf)
    return (kind == kOKConsole ? SHEAF_START_CONSOLE : "") + sheaf_text(*r.sheaf, kind) + "\n";
  if (r.kind == kResultFlatSheaf) return (kind == kOKConsole ? SHEAF_START_CONSOLE : "") + flat_sheaf_text(*r.flat, kind) + "\n";
  std::string s = table_text(r, kind);
  return kind == kOKConsole ? s : s + "\n";
}

std::string error_text(const std::string& error, int kind) {
  if (kind == kOKXML) return "<error>" + xml_escape(error) + "</error>\n";
  if (kind == kOKJSON) return "{\"error\":" + json_escape(error) + "}\n";
  return error + "\n";
}

// The declarations that the XML forms of sheaves, flat sheaves, tables and errors follow.
static const char* DTD =
    "<!ELEMENT sheaf (straw*)>\n"
    "<!ELEMENT straw (matched_object*)>\n"
    "<!ELEMENT matched_object (monad_set, features, sheaf?)>\n"
    "<!ATTLIST matched_object object_type_name CDATA #REQUIRED id_d CDATA #REQUIRED focus (true|false) #REQUIRED>\n"
    "<!ELEMENT monad_set (mse*)>\n"
    "<!ELEMENT mse EMPTY>\n"
    "<!ATTLIST mse first CDATA #REQUIRED last CDATA #REQUIRED>\n"
    "<!ELEMENT features (feature*)>\n"
    "<!ELEMENT feature (#PCDATA)>\n"
    "<!ATTLIST feature feature_name CDATA #REQUIRED>\n"
    "<!ELEMENT flat_sheaf (flat_straw*)>\n"
    "<!ELEMENT flat_straw (matched_object*)>\n"
    "<!ATTLIST flat_straw object_type_name CDATA #REQUIRED>\n"
    "<!ELEMENT table (header, row*)>\n"
    "<!ELEMENT header (column*)>\n"
    "<!ELEMENT column (#PCDATA)>\n"
    "<!ELEMENT row (value*)>\n"
    "<!ELEMENT value (#PCDATA)>\n"
    "<!ELEMENT error (#PCDATA)>\n";

// ---- tables and results --------------------------------------------------------------------

EXPORT void CSharp_Emdros_delete_Table(Table* p) { delete p; }
EXPORT void* CSharp_Emdros_new_MQLResult() { return new MQLResult(); }
EXPORT void CSharp_Emdros_delete_MQLResult(MQLResult* p) { delete p; }
EXPORT Table* CSharp_Emdros_MQLResult_SWIGUpcast(MQLResult* p) { return p; }
EXPORT int CSharp_Emdros_MQLResult_isSheaf(MQLResult* p) { return p->kind == kResultSheaf; }
EXPORT int CSharp_Emdros_MQLResult_isFlatSheaf(MQLResult* p) { return p->kind == kResultFlatSheaf; }
EXPORT int CSharp_Emdros_MQLResult_isTable(MQLResult* p) { return p->kind == kResultTable; }
EXPORT void* CSharp_Emdros_MQLResult_getSheaf(MQLResult* p) { return p->sheaf.get(); }
EXPORT void* CSharp_Emdros_MQLResult_getFlatSheaf(MQLResult* p) { return p->flat.get(); }
EXPORT void* CSharp_Emdros_MQLResult_getTable(MQLResult* p) { return p->kind == kResultTable ? (Table*)p : nullptr; }
EXPORT void CSharp_Emdros_MQLResult_csout(MQLResult* p, EMdFOutput* out) { out->out(result_text(*p, out->kind)); }
EXPORT void CSharp_Emdros_MQLResult_printDTD(EMdFOutput* out) { out->out(DTD); }

void FlatSheaf::add(const MatchedObject& mo, const StringList* only) {
  bool listed = !only;
  for (const std::string& name : only ? only->items : std::list<std::string>())
    if (lower(name) == mo.type_name) listed = true;
  if (mo.kind != kMOKEMPTY_mo && listed) {
    FlatStraw* straw = nullptr;
    for (FlatStraw& fs : straws)
      if (fs.type_name == mo.type_name) straw = &fs;
    if (!straw) { straws.push_back(FlatStraw{mo.type_name, {}}); straw = &straws.back(); }
    MatchedObject flat = mo;
    flat.inner = std::make_shared<Sheaf>();
    straw->mos.push_back(flat);
  }
  for (const Straw& s : mo.inner->los.straws)
    for (const MatchedObject& i : s.mos) add(i, only);
}

// Every matched object of the sheaf, inner ones included, in a flat straw of its type; with a
// list, only the listed types.
static int flatten(MQLResult* p, const StringList* only) {
  if (p->kind != kResultSheaf) return 0;
  p->flat = std::make_shared<FlatSheaf>();
  for (const Straw& s : p->sheaf->los.straws)
    for (const MatchedObject& mo : s.mos) p->flat->add(mo, only);
  p->kind = kResultFlatSheaf;
  return 1;
}
EXPORT int CSharp_Emdros_MQLResult_flatten__SWIG_0(MQLResult* p) { return flatten(p, nullptr); }
EXPORT int CSharp_Emdros_MQLResult_flatten__SWIG_1(MQLResult* p, StringList* types, EMdFDB*) { return flatten(p, types); }
EXPORT void CSharp_Emdros_delete_FlatSheaf(FlatSheaf* p) { delete p; }

// ---- counting ------------------------------------------------------------------------------

static int count_objects(const Sheaf& sheaf, const std::string* type, bool focus_only);

static int count_objects(const MatchedObject& mo, const std::string* type, bool focus_only) {
  bool counted = mo.kind != kMOKEMPTY_mo && (!focus_only || mo.focus) && (!type || lower(*type) == mo.type_name);
  return (counted ? 1 : 0) + count_objects(*mo.inner, type, focus_only);
}
static int count_objects(const Straw& straw, const std::string* type, bool focus_only) {
  int n = 0;
  for (const MatchedObject& mo : straw.mos) n += count_objects(mo, type, focus_only);
  return n;
}
static int count_objects(const Sheaf& sheaf, const std::string* type, bool focus_only) {
  int n = 0;
  for (const Straw& straw : sheaf.los.straws) n += count_objects(straw, type, focus_only);
  return n;
}

// Straws are counted at every depth.
static int count_straws(const Sheaf& sheaf);
static int count_straws(const MatchedObject& mo) { return count_straws(*mo.inner); }
static int count_straws(const Straw& straw) {
  int n = 1;
  for (const MatchedObject& mo : straw.mos) n += count_straws(mo);
  return n;
}
static int count_straws(const Sheaf& sheaf) {
  int n = 0;
  for (const Straw& straw : sheaf.los.straws) n += count_straws(straw);
  return n;
}

static void get_som(const Sheaf& sheaf, SetOfMonads& som, bool focus_only);
static void get_som(const MatchedObject& mo, SetOfMonads& som, bool focus_only) {
  if (!focus_only || mo.focus) som.unionWith(mo.som);
  get_som(*mo.inner, som, focus_only);
}
static void get_som(const Straw& straw, SetOfMonads& som, bool focus_only) {
  for (const MatchedObject& mo : straw.mos) get_som(mo, som, focus_only);
}
static void get_som(const Sheaf& sheaf, SetOfMonads& som, bool focus_only) {
  for (const Straw& straw : sheaf.los.straws) get_som(straw, som, focus_only);
}

// ---- sheaves -------------------------------------------------------------------------------

template <class T> struct Cursor {
  const std::vector<T>* items = nullptr;
  size_t i = 0;
  bool hasNext() const { return items && i < items->size(); }
  const T* current(const char* what) const {
    if (hasNext()) return &(*items)[i];
    raise(std::string(what) + ": past the end");
    return nullptr;
  }
  const T* next(const char* what) {
    const T* t = current(what);
    if (t) ++i;
    return t;
  }
};
typedef Cursor<Straw> SheafIterator;
typedef Cursor<MatchedObject> StrawConstIterator;

EXPORT void* CSharp_Emdros_new_Sheaf(Sheaf* other) { return new Sheaf(*other); }
EXPORT void CSharp_Emdros_delete_Sheaf(Sheaf* p) { delete p; }
EXPORT int CSharp_Emdros_Sheaf_isFail(Sheaf* p) { return p->failed; }
EXPORT void* CSharp_Emdros_Sheaf_iterator(Sheaf* p) { return new SheafIterator{&p->los.straws}; }
EXPORT void* CSharp_Emdros_Sheaf_const_iterator(Sheaf* p) { return new SheafIterator{&p->los.straws}; }
EXPORT void CSharp_Emdros_Sheaf_printConsole(Sheaf* p, EMdFOutput* out) { out->out(SHEAF_START_CONSOLE + sheaf_text(*p, kOKConsole) + "\n"); }
EXPORT void CSharp_Emdros_Sheaf_printXML(Sheaf* p, EMdFOutput* out) { out->out(sheaf_text(*p, kOKXML)); }
EXPORT void CSharp_Emdros_Sheaf_printJSON(Sheaf* p, EMdFOutput* out) { out->out(sheaf_text(*p, kOKJSON)); }
EXPORT void CSharp_Emdros_Sheaf_printSheafStartConsole(EMdFOutput* out) { out->out(SHEAF_START_CONSOLE); }
EXPORT void CSharp_Emdros_Sheaf_printSheafStartXML(EMdFOutput* out) { out->out(SHEAF_START_XML); }
EXPORT void CSharp_Emdros_Sheaf_printSheafEndXML(EMdFOutput* out) { out->out(SHEAF_END_XML); }
EXPORT void CSharp_Emdros_Sheaf_printSheafStartJSON(EMdFOutput* out, int hasLOS) { out->out(sheaf_start_json(hasLOS)); }
EXPORT void CSharp_Emdros_Sheaf_printSheafEndJSON(EMdFOutput* out, int) { out->out("}"); }
EXPORT void CSharp_Emdros_Sheaf_printDTD(EMdFOutput* out) { out->out(DTD); }
EXPORT int CSharp_Emdros_Sheaf_countObjects(Sheaf* p, int focus_only) { return count_objects(*p, nullptr, focus_only); }
EXPORT int CSharp_Emdros_Sheaf_countObjectsFromObjectType(Sheaf* p, const char* type, int focus_only) {
  std::string t = str(type);
  return count_objects(*p, &t, focus_only);
}
EXPORT int CSharp_Emdros_Sheaf_countStraws(Sheaf* p) { return count_straws(*p); }
EXPORT void CSharp_Emdros_Sheaf_getSOM__SWIG_0(Sheaf* p, SetOfMonads* som, int focus_only) { get_som(*p, *som, focus_only); }
EXPORT void* CSharp_Emdros_Sheaf_getSOM__SWIG_1(Sheaf* p, int focus_only) {
  SetOfMonads* som = new SetOfMonads();
  get_som(*p, *som, focus_only);
  return som;
}
// The map of marks can't be made by a caller: it arrives as null and is left alone.
EXPORT void CSharp_Emdros_Sheaf_harvestMarks(Sheaf*, void*, int) {}

// The entry points of an iterator class over a cursor type.
#define ITERATOR_ENTRY_POINTS(Name, Type)                                                              \
  EXPORT void* CSharp_Emdros_new_##Name##__SWIG_0() { return new Type(); }                              \
  EXPORT void* CSharp_Emdros_new_##Name##__SWIG_1(Type* other) { return new Type(*other); }             \
  EXPORT void CSharp_Emdros_delete_##Name(Type* p) { delete p; }                                        \
  EXPORT int CSharp_Emdros_##Name##_hasNext(Type* p) { return p->hasNext(); }                           \
  EXPORT const void* CSharp_Emdros_##Name##_next(Type* p) { return p->next(#Name); }                    \
  EXPORT const void* CSharp_Emdros_##Name##_current(Type* p) { return p->current(#Name); }

ITERATOR_ENTRY_POINTS(SheafIterator, SheafIterator)
ITERATOR_ENTRY_POINTS(SheafConstIterator, SheafIterator)

// ---- lists of straws and straws ------------------------------------------------------------

EXPORT void* CSharp_Emdros_new_ListOfStraws(ListOfStraws* other) { return new ListOfStraws(*other); }
EXPORT void CSharp_Emdros_delete_ListOfStraws(ListOfStraws* p) { delete p; }
EXPORT void* CSharp_Emdros_ListOfStraws_iterator(ListOfStraws* p) { return new SheafIterator{&p->straws}; }
EXPORT void* CSharp_Emdros_ListOfStraws_const_iterator(ListOfStraws* p) { return new SheafIterator{&p->straws}; }
EXPORT int CSharp_Emdros_ListOfStraws_isEmpty(ListOfStraws* p) { return p->straws.empty(); }
EXPORT int CSharp_Emdros_ListOfStraws_size(ListOfStraws* p) { return (int)p->straws.size(); }
EXPORT void CSharp_Emdros_ListOfStraws_printLOSStartConsole(EMdFOutput* out) { out->out(LOS_START_CONSOLE); }
EXPORT void CSharp_Emdros_ListOfStraws_printLOSEndConsole(EMdFOutput* out) { out->out(LOS_END_CONSOLE); }
EXPORT void CSharp_Emdros_ListOfStraws_printConsole__SWIG_0(ListOfStraws* p, EMdFOutput* out, int start_and_end) {
  out->out(los_text(*p, kOKConsole, start_and_end));
}
EXPORT void CSharp_Emdros_ListOfStraws_printConsole__SWIG_1(ListOfStraws* p, EMdFOutput* out) { out->out(los_text(*p, kOKConsole)); }
EXPORT void CSharp_Emdros_ListOfStraws_printXML(ListOfStraws* p, EMdFOutput* out) { out->out(los_text(*p, kOKXML)); }
EXPORT void CSharp_Emdros_ListOfStraws_printJSON(ListOfStraws* p, EMdFOutput* out) { out->out(los_text(*p, kOKJSON)); }

EXPORT void* CSharp_Emdros_new_Straw(Straw* other) { return new Straw(*other); }
EXPORT void CSharp_Emdros_delete_Straw(Straw* p) { delete p; }
EXPORT void* CSharp_Emdros_Straw_const_iterator(Straw* p) { return new StrawConstIterator{&p->mos}; }
// The last monad of the straw's last matched object.
EXPORT int CSharp_Emdros_Straw_getLast(Straw* p) { return p->mos.empty() ? 0 : p->mos.back().last; }
EXPORT void CSharp_Emdros_Straw_printConsole(Straw* p, EMdFOutput* out) { out->out(straw_text(*p, kOKConsole)); }
EXPORT void CSharp_Emdros_Straw_printXML(Straw* p, EMdFOutput* out) { out->out(straw_text(*p, kOKXML)); }
EXPORT void CSharp_Emdros_Straw_printJSON(Straw* p, EMdFOutput* out) { out->out(straw_text(*p, kOKJSON)); }
EXPORT int CSharp_Emdros_Straw_countObjects(Straw* p, int focus_only) { return count_objects(*p, nullptr, focus_only); }
EXPORT int CSharp_Emdros_Straw_countObjectsFromObjectType(Straw* p, const char* type, int focus_only) {
  std::string t = str(type);
  return count_objects(*p, &t, focus_only);
}
EXPORT int CSharp_Emdros_Straw_countStraws(Straw* p) { return count_straws(*p); }
EXPORT void CSharp_Emdros_Straw_getSOM(Straw* p, SetOfMonads* som, int focus_only) { get_som(*p, *som, focus_only); }
EXPORT void CSharp_Emdros_Straw_harvestMarks(Straw*, void*, int) {}

ITERATOR_ENTRY_POINTS(StrawConstIterator, StrawConstIterator)

// ---- matched objects -----------------------------------------------------------------------

static const EMdFValue* value_at(MatchedObject* p, int index) {
  if (index >= 0 && index < (int)p->values.size()) return &p->values[index];
  raise("MatchedObject: no feature at index " + std::to_string(index));
  return nullptr;
}

static int index_of(MatchedObject* p, const char* name) {
  for (size_t i = 0; i < p->feature_names.size(); ++i)
    if (p->feature_names[i] == lower(str(name))) return (int)i;
  return -1;
}

// An empty matched object, which stands for no monads after Sm - 1.
EXPORT void* CSharp_Emdros_new_MatchedObject__SWIG_0(int SmMinus1) {
  MatchedObject* mo = new MatchedObject();
  mo->kind = kMOKEMPTY_mo;
  mo->last = SmMinus1;
  return mo;
}
EXPORT void* CSharp_Emdros_new_MatchedObject__SWIG_1(MatchedObject* other) { return new MatchedObject(*other); }
EXPORT void CSharp_Emdros_delete_MatchedObject(MatchedObject* p) { delete p; }
EXPORT void* CSharp_Emdros_MatchedObject_getMonads(MatchedObject* p) { return new SetOfMonads(p->som); }
EXPORT int CSharp_Emdros_MatchedObject_getID_D(MatchedObject* p) { return p->id_d; }
EXPORT void* CSharp_Emdros_MatchedObject_getSheaf(MatchedObject* p) { return p->inner.get(); }
EXPORT int CSharp_Emdros_MatchedObject_sheafIsEmpty(MatchedObject* p) { return p->inner->los.straws.empty(); }
EXPORT int CSharp_Emdros_MatchedObject_getKind(MatchedObject* p) { return p->kind; }
EXPORT int CSharp_Emdros_MatchedObject_isID_M(MatchedObject* p) { return p->kind == kMOKID_M; }
// Objects of the database, with an id_d, are instance objects.
EXPORT int CSharp_Emdros_MatchedObject_isInstObject(MatchedObject* p) { return p->kind == kMOKID_D; }
EXPORT int CSharp_Emdros_MatchedObject_isID_D(MatchedObject* p) { return p->kind == kMOKID_D; }
EXPORT int CSharp_Emdros_MatchedObject_isEMPTY_mo(MatchedObject* p) { return p->kind == kMOKEMPTY_mo; }
EXPORT int CSharp_Emdros_MatchedObject_getFocus(MatchedObject* p) { return p->focus; }
// The subset has no marks.
EXPORT char* CSharp_Emdros_MatchedObject_getMarksString(MatchedObject*) { return ret_string(""); }
// Every object that a query matches is retrieved; an empty matched object is not.
EXPORT int CSharp_Emdros_MatchedObject_getRetrieve(MatchedObject* p) { return p->kind != kMOKEMPTY_mo; }
EXPORT int CSharp_Emdros_MatchedObject_countObjects(MatchedObject* p, int focus_only) { return count_objects(*p, nullptr, focus_only); }
EXPORT int CSharp_Emdros_MatchedObject_countObjectsFromObjectType(MatchedObject* p, const char* type, int focus_only) {
  std::string t = str(type);
  return count_objects(*p, &t, focus_only);
}
EXPORT int CSharp_Emdros_MatchedObject_countStraws(MatchedObject* p) { return count_straws(*p); }
EXPORT void CSharp_Emdros_MatchedObject_getSOM(MatchedObject* p, SetOfMonads* som, int focus_only) { get_som(*p, *som, focus_only); }
EXPORT void CSharp_Emdros_MatchedObject_harvestMarks(MatchedObject*, void*, int) {}
EXPORT char* CSharp_Emdros_MatchedObject_getFeatureAsString(MatchedObject* p, int index) {
  const EMdFValue* v = value_at(p, index);
  return v ? ret_string(v->toString()) : nullptr;
}
// A string feature reads as the number it holds, or 0.
EXPORT int CSharp_Emdros_MatchedObject_getFeatureAsLong(MatchedObject* p, int index) {
  const EMdFValue* v = value_at(p, index);
  return !v ? 0 : v->is_string ? atoi(v->s.c_str()) : (int)v->i;
}
EXPORT const void* CSharp_Emdros_MatchedObject_getEMdFValue__SWIG_0(MatchedObject* p, int index) { return value_at(p, index); }
EXPORT const void* CSharp_Emdros_MatchedObject_getEMdFValue__SWIG_1(MatchedObject* p, const char* name) {
  int i = index_of(p, name);
  return i < 0 ? nullptr : &p->values[i];
}
EXPORT int CSharp_Emdros_MatchedObject_getEMdFValueIndex(MatchedObject* p, const char* name) { return index_of(p, name); }
EXPORT void* CSharp_Emdros_MatchedObject_getFeatureList(MatchedObject* p) {
  StringList* list = new StringList();
  list->items.assign(p->feature_names.begin(), p->feature_names.end());
  return list;
}
EXPORT unsigned int CSharp_Emdros_MatchedObject_getNoOfEMdFValues(MatchedObject* p) { return (unsigned int)p->values.size(); }
// The subset has no enumerations: a feature's label is its value.
EXPORT char* CSharp_Emdros_MatchedObject_getEnumLabel(MatchedObject* p, int index) {
  return CSharp_Emdros_MatchedObject_getFeatureAsString(p, index);
}
EXPORT char* CSharp_Emdros_MatchedObject_getObjectTypeName(MatchedObject* p) { return ret_string(p->type_name); }
EXPORT int CSharp_Emdros_MatchedObject_getObjectTypeId(MatchedObject* p) { return p->type_id; }
EXPORT void CSharp_Emdros_MatchedObject_printConsole(MatchedObject* p, EMdFOutput* out, int full) { out->out(mo_text(*p, kOKConsole, full)); }
EXPORT void CSharp_Emdros_MatchedObject_printXML(MatchedObject* p, EMdFOutput* out, int full) { out->out(mo_text(*p, kOKXML, full)); }
EXPORT void CSharp_Emdros_MatchedObject_printJSON(MatchedObject* p, EMdFOutput* out, int full) { out->out(mo_text(*p, kOKJSON, full)); }

EXPORT void CSharp_Emdros_delete_EMdFValue(EMdFValue* p) { delete p; }
EXPORT char* CSharp_Emdros_EMdFValue_toString__SWIG_0(EMdFValue* p) { return ret_string(p->toString()); }

// ---- result callbacks ----------------------------------------------------------------------

// Prints the straws of a sheaf to its environment's output, in the output's kind, as they come.
// An output flushes all that it prints, so bFlushAfterEveryResult has nothing to add.
struct MQLResultCallbackOutput : MQLResultCallback {
  MQLExecEnv* ee;
  bool first = true;
  explicit MQLResultCallbackOutput(MQLExecEnv* e) : ee(e) {}
  void print(const std::string& s) { ee->pOut->out(s); }
  bool startSheaf(bool&) override {
    int kind = ee->pOut->kind;
    first = true;
    print(kind == kOKXML ? SHEAF_START_XML : kind == kOKJSON ? "{\"sheaf\":[" : std::string(SHEAF_START_CONSOLE) + LOS_START_CONSOLE);
    return true;
  }
  bool nextLOS(ListOfStraws* los) override {
    for (const Straw& straw : los->straws) {
      int kind = ee->pOut->kind;
      print((first ? "" : separator(kind)) + straw_text(straw, kind));
      first = false;
    }
    return true;
  }
  void endSheaf(bool) override {
    int kind = ee->pOut->kind;
    print(kind == kOKXML ? std::string(SHEAF_END_XML) + "\n" : kind == kOKJSON ? "]}\n" : std::string(LOS_END_CONSOLE) + "\n");
  }
  // The straws were printed as they came.
  bool useResultAfterwards() override { return false; }
  void clean() override { first = true; }
};

EXPORT void* CSharp_Emdros_new_MQLResultCallback() { return new MQLResultCallback(); }
EXPORT void CSharp_Emdros_delete_MQLResultCallback(MQLResultCallback* p) { delete p; }
EXPORT int CSharp_Emdros_MQLResultCallback_startSheaf(MQLResultCallback* p, int* store) {
  bool b = *store;
  bool ret = p->startSheaf(b);
  *store = b;
  return ret;
}
EXPORT void CSharp_Emdros_MQLResultCallback_endSheaf(MQLResultCallback* p, int failed) { p->endSheaf(failed); }
EXPORT int CSharp_Emdros_MQLResultCallback_nextLOS(MQLResultCallback* p, ListOfStraws* los) { return p->nextLOS(los); }
EXPORT int CSharp_Emdros_MQLResultCallback_useResultAfterwards(MQLResultCallback* p) { return p->useResultAfterwards(); }
EXPORT void CSharp_Emdros_MQLResultCallback_clean(MQLResultCallback* p) { p->clean(); }

EXPORT void* CSharp_Emdros_new_MQLResultCallbackOutput(MQLExecEnv* ee, int) { return new MQLResultCallbackOutput(ee); }
EXPORT void CSharp_Emdros_delete_MQLResultCallbackOutput(MQLResultCallbackOutput* p) { delete p; }
EXPORT MQLResultCallback* CSharp_Emdros_MQLResultCallbackOutput_SWIGUpcast(MQLResultCallbackOutput* p) { return p; }
EXPORT int CSharp_Emdros_MQLResultCallbackOutput_startSheaf(MQLResultCallbackOutput* p, int* store) {
  return CSharp_Emdros_MQLResultCallback_startSheaf(p, store);
}
EXPORT void CSharp_Emdros_MQLResultCallbackOutput_endSheaf(MQLResultCallbackOutput* p, int failed) { p->endSheaf(failed); }
EXPORT int CSharp_Emdros_MQLResultCallbackOutput_nextLOS(MQLResultCallbackOutput* p, ListOfStraws* los) { return p->nextLOS(los); }
EXPORT int CSharp_Emdros_MQLResultCallbackOutput_useResultAfterwards(MQLResultCallbackOutput* p) { return p->useResultAfterwards(); }
EXPORT void CSharp_Emdros_MQLResultCallbackOutput_clean(MQLResultCallbackOutput* p) { p->clean(); }
