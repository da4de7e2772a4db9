// Stand-in for the native library behind the C# binding: rendering stored objects and XML in the
// stand-in's plain forms, and the remaining utilities. See standin.h.
#include "standin.h"

#include <algorithm>
#include <iterator>
#include <tuple>

// ---- rendering objects ---------------------------------------------------------------------

// The member under name, or the first member where no name is given.
static const JSONValue* pick(const JSONValue* object, const std::string& name) {
  if (!object || object->kind != JSONValue::kObject || object->object.empty()) return nullptr;
  return name.empty() ? &object->object.front().second : object->get(name);
}

// One line a stored object of a listed type that overlaps fm-lm, in monad order:
// <type first="1" last="3" feature="value"/>.
static bool render(EmdrosEnv* env, const std::string& db_name, const JSONValue* fetch_info, const std::string& stylesheet,
                   int fm, int lm, std::string& document, std::string& error) {
  document.clear();
  if (!fetch_info || fetch_info->kind != JSONValue::kObject) { error = "the fetch info is not a JSON object"; return false; }
  const JSONValue* sheet = pick(fetch_info, stylesheet);
  if (!sheet || sheet->kind != JSONValue::kObject) { error = "unknown stylesheet '" + stylesheet + "'"; return false; }
  Database& db = db_name.empty() ? env->db->db() : open_database(db_name);
  SetOfMonads range;
  if (fm <= lm) range.add(fm, lm);
  std::vector<std::tuple<int, int, std::string>> lines;  // first monad, id_d, line
  for (const auto& member : sheet->object) {
    ObjectType* t = db.findType(member.first);
    if (!t) { error = "unknown object type '" + member.first + "'"; return false; }
    std::vector<int> features;
    for (const JSONValue& f : member.second.list) {
      int i = f.kind == JSONValue::kString ? t->featureIndex(f.s) : -1;
      if (i < 0) { error = "unknown feature of object type '" + member.first + "'"; return false; }
      features.push_back(i);
    }
    for (const StoredObject* o : db.objectsOf(t, nullptr)) {
      if (!o->som.overlaps(range)) continue;
      std::string line = "<" + t->name + " first=\"" + std::to_string(o->som.first()) + "\" last=\"" + std::to_string(o->som.last()) + "\"";
      for (int i : features) line += " " + t->features[i].first + "=\"" + xml_escape(o->values[i].toString()) + "\"";
      lines.emplace_back(o->som.first(), o->id_d, line + "/>\n");
    }
  }
  std::sort(lines.begin(), lines.end());
  for (auto& line : lines) document += std::get<2>(line);
  error.clear();
  return true;
}

EXPORT char* CSharp_Emdros_render_objects__SWIG_0(EmdrosEnv* env, const char* db, JSONValue* info, const char* stylesheet, int fm, int lm, int* bResult) {
  std::string document, error;
  *bResult = render(env, str(db), info, str(stylesheet), fm, lm, document, error);
  return ret_string(document);
}
EXPORT char* CSharp_Emdros_render_objects__SWIG_1(EmdrosEnv* env, const char* db, const char* json, const char* stylesheet, int fm, int lm, int* bResult) {
  std::unique_ptr<JSONValue> info(read_json(str(json)));
  return CSharp_Emdros_render_objects__SWIG_0(env, db, info.get(), stylesheet, fm, lm, bResult);
}

struct RenderObjects {
  EmdrosEnv* env;
  std::string db;
  std::shared_ptr<JSONValue> info;  // null where the JSON text was malformed
  std::string stylesheet;
  std::string document, error;
};

EXPORT void* CSharp_Emdros_new_RenderObjects__SWIG_0(EmdrosEnv* env, const char* db, JSONValue* info, const char* stylesheet) {
  return new RenderObjects{env, str(db), info ? std::make_shared<JSONValue>(*info) : nullptr, str(stylesheet)};
}
EXPORT void* CSharp_Emdros_new_RenderObjects__SWIG_1(EmdrosEnv* env, const char* db, JSONValue* info) {
  return CSharp_Emdros_new_RenderObjects__SWIG_0(env, db, info, "");
}
EXPORT void* CSharp_Emdros_new_RenderObjects__SWIG_2(EmdrosEnv* env, const char* db, const char* json, const char* stylesheet) {
  return new RenderObjects{env, str(db), std::shared_ptr<JSONValue>(read_json(str(json))), str(stylesheet)};
}
EXPORT void* CSharp_Emdros_new_RenderObjects__SWIG_3(EmdrosEnv* env, const char* db, const char* json) {
  return CSharp_Emdros_new_RenderObjects__SWIG_2(env, db, json, "");
}
EXPORT void CSharp_Emdros_delete_RenderObjects(RenderObjects* p) { delete p; }
EXPORT int CSharp_Emdros_RenderObjects_process(RenderObjects* p, int fm, int lm) {
  return render(p->env, p->db, p->info.get(), p->stylesheet, fm, lm, p->document, p->error);
}
EXPORT char* CSharp_Emdros_RenderObjects_getDocument(RenderObjects* p) { return ret_string(p->document); }
EXPORT void CSharp_Emdros_RenderObjects_clean(RenderObjects* p) { p->document.clear(); p->error.clear(); }
EXPORT char* CSharp_Emdros_RenderObjects_getError(RenderObjects* p) { return ret_string(p->error); }

// ---- rendering XML -------------------------------------------------------------------------

// Reads the attributes of a start tag's text after its name; false where malformed.
static bool attributes(const std::string& text, std::map<std::string, std::string>& result) {
  size_t i = 0;
  for (;;) {
    while (i < text.size() && isspace((unsigned char)text[i])) ++i;
    if (i == text.size()) return true;
    size_t eq = text.find('=', i);
    if (eq == std::string::npos) return false;
    std::string name = text.substr(i, eq - i);
    name.erase(name.find_last_not_of(" \t\n") + 1);
    i = eq + 1;
    while (i < text.size() && isspace((unsigned char)text[i])) ++i;
    if (i == text.size() || (text[i] != '"' && text[i] != '\'')) return false;
    size_t close = text.find(text[i], i + 1);
    if (close == std::string::npos || name.empty()) return false;
    result[name] = text.substr(i + 1, close - i - 1);
    i = close + 1;
  }
}

// A listed element's start text with each {attribute} replaced by that attribute's value.
static std::string fill(const std::string& text, const std::map<std::string, std::string>& attrs) {
  std::string r;
  for (size_t i = 0; i < text.size(); ++i) {
    size_t close = text[i] == '{' ? text.find('}', i) : std::string::npos;
    if (close == std::string::npos) { r += text[i]; continue; }
    auto a = attrs.find(text.substr(i + 1, close - i - 1));
    if (a != attrs.end()) r += a->second;
    i = close;
  }
  return r;
}

static std::string member_string(const JSONValue* element, const char* key) {
  const JSONValue* v = element ? element->get(key) : nullptr;
  return v && v->kind == JSONValue::kString ? v->s : "";
}

static bool render_xml(const std::string& xml, const JSONValue* top, const std::string& name, std::string& out) {
  const JSONValue* sheet = pick(top, name);
  if (!sheet || sheet->kind != JSONValue::kObject) return false;
  std::vector<std::string> open;
  for (size_t i = 0; i < xml.size();) {
    if (xml[i] != '<') {
      size_t next = xml.find('<', i);
      out += xml.substr(i, next - i);
      i = next == std::string::npos ? xml.size() : next;
      continue;
    }
    bool special = xml.compare(i, 2, "<?") == 0 || xml.compare(i, 2, "<!") == 0;
    size_t close = xml.compare(i, 4, "<!--") == 0 ? xml.find("-->", i) : xml.find('>', i);
    if (close == std::string::npos) return false;
    std::string tag = xml.substr(i + 1, close - i - 1);
    i = close + (xml.compare(close, 3, "-->") == 0 ? 3 : 1);
    if (special) continue;
    bool end = !tag.empty() && tag[0] == '/', empty = !end && !tag.empty() && tag.back() == '/';
    if (end) tag = tag.substr(1);
    if (empty) tag.pop_back();
    size_t name_end = std::min(tag.size(), tag.find_first_of(" \t\n"));
    std::string element = tag.substr(0, name_end);
    std::map<std::string, std::string> attrs;
    if (element.empty() || !attributes(tag.substr(name_end), attrs)) return false;
    const JSONValue* style = sheet->get(element);
    if (end) {
      if (open.empty() || open.back() != element) return false;
      open.pop_back();
    } else {
      out += fill(member_string(style, "start"), attrs);
      if (!empty) open.push_back(element);
    }
    if (end || empty) out += member_string(style, "end");
  }
  return open.empty();
}

EXPORT char* CSharp_Emdros_RenderXML(const char* xml, JSONValue* stylesheet, const char* name, int* bProcessOK, const char*) {
  std::string out;
  *bProcessOK = render_xml(str(xml), stylesheet, str(name), out);
  return ret_string(*bProcessOK ? out : "");
}

// ---- utilities -----------------------------------------------------------------------------

// Each character outside ASCII becomes &#N;.
EXPORT char* CSharp_Emdros_utf8ToEntity(const char* in) {
  std::string s = str(in), out;
  for (size_t i = 0; i < s.size();) {
    unsigned char c = s[i];
    if (c < 0x80) { out += (char)c; ++i; continue; }
    int extra = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
    unsigned long cp = c & (0x3F >> extra);
    for (int k = 1; k <= extra && i + k < s.size(); ++k) cp = (cp << 6) | (s[i + k] & 0x3F);
    out += "&#" + std::to_string(cp) + ";";
    i += extra + 1;
  }
  return ret_string(out);
}

EXPORT int CSharp_Emdros_hash_djb2(const char* in, int hashtable_size) {
  unsigned int h = 5381;
  for (unsigned char c : str(in)) h = h * 33 + c;
  return hashtable_size > 0 ? (int)(h % (unsigned int)hashtable_size) : 0;
}

static const char* COMPARISON_OPS[] = {"=", "<", ">", "<>", "<=", ">=", "~", "!~", "IN", "HAS"};

EXPORT char* CSharp_Emdros_getStringFromeComparisonOp(int op) {
  return ret_string(op >= 0 && op < (int)std::size(COMPARISON_OPS) ? COMPARISON_OPS[op] : "");
}

// The computed features, in eComputedFeatureKind's order after kCFKNone.
static const char* COMPUTED_FEATURES[] = {"first_monad", "last_monad", "monad_count", "monad_set_length"};

EXPORT int CSharp_Emdros_getComputedFeatureKindFromComputedFeatureName(const char* name) {
  for (int i = 0; i < (int)std::size(COMPUTED_FEATURES); ++i)
    if (str(name) == COMPUTED_FEATURES[i]) return i + 1;
  return 0;
}

EXPORT char* CSharp_Emdros_make_string_feature_comparison(const char* feature, const char* value) {
  return ret_string(str(feature) + " = " + quoted(str(value)));
}

// The list can't be made by a caller: it arrives as null and is left alone.
EXPORT void CSharp_Emdros_process_comma_separated_string_list(const char* list, std::list<std::string>* result) {
  if (!result) return;
  for (const std::string& item : split_list(str(list))) result->push_back(item);
}
