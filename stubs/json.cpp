// Stand-in for the native library behind the C# binding: JSON values and their reader, done for
// real. See standin.h.
#include "standin.h"

#include <cctype>
#include <cstdlib>

const JSONValue* JSONValue::get(const std::string& key) const {
  for (const auto& member : object)
    if (member.first == key) return &member.second;
  return nullptr;
}

struct JSONReader {
  const std::string& text;
  size_t i = 0;

  void skip() { while (i < text.size() && isspace((unsigned char)text[i])) ++i; }
  bool literal(const char* word) {
    size_t n = std::string(word).size();
    if (text.compare(i, n, word) != 0) return false;
    i += n;
    return true;
  }
  bool string(std::string& s) {
    if (i >= text.size() || text[i] != '"') return false;
    for (++i; i < text.size() && text[i] != '"'; ++i) {
      if (text[i] != '\\') { s += text[i]; continue; }
      if (++i >= text.size()) return false;
      char c = text[i];
      if (c == 'n') s += '\n';
      else if (c == 't') s += '\t';
      else if (c == 'r') s += '\r';
      else if (c == 'b') s += '\b';
      else if (c == 'f') s += '\f';
      else if (c == 'u') {
        if (i + 4 >= text.size()) return false;
        unsigned long cp = strtoul(text.substr(i + 1, 4).c_str(), nullptr, 16);
        i += 4;
        // The code point, written as UTF-8.
        if (cp < 0x80) s += (char)cp;
        else if (cp < 0x800) { s += (char)(0xC0 | (cp >> 6)); s += (char)(0x80 | (cp & 0x3F)); }
        else { s += (char)(0xE0 | (cp >> 12)); s += (char)(0x80 | ((cp >> 6) & 0x3F)); s += (char)(0x80 | (cp & 0x3F)); }
      } else s += c;
    }
    if (i >= text.size()) return false;
    ++i;
    return true;
  }
  bool value(JSONValue& v) {
    skip();
    if (i >= text.size()) return false;
    char c = text[i];
    if (c == '"') { v.kind = JSONValue::kString; return string(v.s); }
    if (literal("true")) { v.kind = JSONValue::kBool; v.b = true; return true; }
    if (literal("false")) { v.kind = JSONValue::kBool; v.b = false; return true; }
    if (literal("null")) { v.kind = JSONValue::kNull; return true; }
    if (c == '-' || isdigit((unsigned char)c)) {
      size_t start = i++;
      while (i < text.size() && isdigit((unsigned char)text[i])) ++i;
      if (text[i - 1] == '-') return false;
      v.kind = JSONValue::kInteger;
      v.i = atoll(text.substr(start, i - start).c_str());
      return true;
    }
    if (c == '[' || c == '{') {
      bool is_object = c == '{';
      v.kind = is_object ? JSONValue::kObject : JSONValue::kList;
      ++i;
      skip();
      if (i < text.size() && text[i] == (is_object ? '}' : ']')) { ++i; return true; }
      for (;;) {
        skip();
        std::string key;
        if (is_object && (!string(key) || (skip(), i >= text.size() || text[i++] != ':'))) return false;
        JSONValue member;
        if (!value(member)) return false;
        if (is_object) v.object.emplace_back(key, member);
        else v.list.push_back(member);
        skip();
        if (i >= text.size()) return false;
        if (text[i] == ',') { ++i; continue; }
        if (text[i++] == (is_object ? '}' : ']')) return true;
        return false;
      }
    }
    return false;
  }
};

bool parse_json(const std::string& text, JSONValue& result) {
  JSONReader reader{text};
  JSONValue v;
  if (!reader.value(v)) return false;
  reader.skip();
  if (reader.i != text.size()) return false;
  result = v;
  return true;
}

JSONValue* read_json(const std::string& text) {
  JSONValue* v = new JSONValue();
  if (parse_json(text, *v)) return v;
  delete v;
  return nullptr;
}

// The error message is a by-value string, so nothing reaches the caller: null says it failed.
EXPORT void* CSharp_Emdros_readAndParseJSONFromString(const char* json, const char*) { return read_json(str(json)); }
EXPORT void* CSharp_Emdros_readAndParseJSONFromFile(const char* filename, const char*) {
  std::string text;
  if (!read_file(str(filename), text)) return nullptr;
  return read_json(text);
}
EXPORT void CSharp_Emdros_delete_JSONValue(JSONValue* p) { delete p; }
