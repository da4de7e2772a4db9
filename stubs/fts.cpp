// Stand-in for the native library behind the C# binding: full-text search. String filters, the
// filter factory, tokenizing and hit lists are done for real; indexing and harvesting work over
// the in-memory store. See standin.h.
#include "standin.h"

#include <algorithm>
#include <cctype>
#include <set>
#include <sstream>

// ---- string filters ------------------------------------------------------------------------

struct SFLowerCase : EmdrosFTSStringFilter {
  bool apply(std::string& token) const override {
    token = lower(token);
    return true;
  }
};

struct SFUpperCase : EmdrosFTSStringFilter {
  bool apply(std::string& token) const override {
    for (char& c : token) c = (char)toupper((unsigned char)c);
    return true;
  }
};

// Strips the given characters; without them, punctuation.
struct SFStripChars : EmdrosFTSStringFilter {
  bool punctuation;
  std::string chars;
  SFStripChars(bool p, const std::string& c) : punctuation(p), chars(c) {}
  bool apply(std::string& token) const override {
    std::string r;
    for (char c : token)
      if (punctuation ? !ispunct((unsigned char)c) : chars.find(c) == std::string::npos) r += c;
    token = r;
    return true;
  }
};

struct SFReplaceString : EmdrosFTSStringFilter {
  std::string from, to;
  SFReplaceString(const std::string& f, const std::string& t) : from(f), to(t) {}
  bool apply(std::string& token) const override {
    if (from.empty()) return true;
    for (size_t at = token.find(from); at != std::string::npos; at = token.find(from, at + to.size()))
      token.replace(at, from.size(), to);
    return true;
  }
};

struct SFStopWords : EmdrosFTSStringFilter {
  std::set<std::string> words;
  bool apply(std::string& token) const override { return !words.count(token); }
};

struct SFBlockEmpty : EmdrosFTSStringFilter {
  bool apply(std::string& token) const override { return !token.empty(); }
};

EXPORT void CSharp_Emdros_delete_EmdrosFTSStringFilter(EmdrosFTSStringFilter* p) { delete p; }
EXPORT void* CSharp_Emdros_new_SFLowerCase() { return new SFLowerCase(); }
EXPORT void CSharp_Emdros_delete_SFLowerCase(SFLowerCase* p) { delete p; }
EXPORT EmdrosFTSStringFilter* CSharp_Emdros_SFLowerCase_SWIGUpcast(SFLowerCase* p) { return p; }
EXPORT void* CSharp_Emdros_new_SFUpperCase() { return new SFUpperCase(); }
EXPORT void CSharp_Emdros_delete_SFUpperCase(SFUpperCase* p) { delete p; }
EXPORT EmdrosFTSStringFilter* CSharp_Emdros_SFUpperCase_SWIGUpcast(SFUpperCase* p) { return p; }
EXPORT void* CSharp_Emdros_new_SFStripChars__SWIG_0() { return new SFStripChars(true, ""); }
EXPORT void* CSharp_Emdros_new_SFStripChars__SWIG_1(const char* chars) { return new SFStripChars(false, str(chars)); }
EXPORT void CSharp_Emdros_delete_SFStripChars(SFStripChars* p) { delete p; }
EXPORT EmdrosFTSStringFilter* CSharp_Emdros_SFStripChars_SWIGUpcast(SFStripChars* p) { return p; }
EXPORT void* CSharp_Emdros_new_SFReplaceString(const char* from, const char* to) { return new SFReplaceString(str(from), str(to)); }
EXPORT void CSharp_Emdros_delete_SFReplaceString(SFReplaceString* p) { delete p; }
EXPORT EmdrosFTSStringFilter* CSharp_Emdros_SFReplaceString_SWIGUpcast(SFReplaceString* p) { return p; }
EXPORT void* CSharp_Emdros_new_SFStopWords(StringList* words) {
  SFStopWords* f = new SFStopWords();
  if (words) f->words.insert(words->items.begin(), words->items.end());
  return f;
}
EXPORT void CSharp_Emdros_delete_SFStopWords(SFStopWords* p) { delete p; }
EXPORT EmdrosFTSStringFilter* CSharp_Emdros_SFStopWords_SWIGUpcast(SFStopWords* p) { return p; }
EXPORT void* CSharp_Emdros_new_SFBlockEmpty() { return new SFBlockEmpty(); }
EXPORT void CSharp_Emdros_delete_SFBlockEmpty(SFBlockEmpty* p) { delete p; }
EXPORT EmdrosFTSStringFilter* CSharp_Emdros_SFBlockEmpty_SWIGUpcast(SFBlockEmpty* p) { return p; }

// ---- the filter factory --------------------------------------------------------------------

static const std::set<std::string> FILTER_NAMES = {"lowercase", "uppercase", "stripchars", "replacestring", "stopwords", "blockempty"};

// Each name takes the items after it up to the next filter name as its parameters: stripchars
// none or the characters, replacestring two, stopwords the words, the others none.
static EmdrosFTSStringFilter* make_chain(const std::vector<std::string>& items) {
  EmdrosFTSStringFilter* first = nullptr;
  EmdrosFTSStringFilter** link = &first;
  for (size_t i = 0; i < items.size();) {
    const std::string& name = items[i++];
    std::vector<std::string> params;
    while (i < items.size() && !FILTER_NAMES.count(items[i])) params.push_back(items[i++]);
    EmdrosFTSStringFilter* f = nullptr;
    if (name == "lowercase" && params.empty()) f = new SFLowerCase();
    else if (name == "uppercase" && params.empty()) f = new SFUpperCase();
    else if (name == "blockempty" && params.empty()) f = new SFBlockEmpty();
    else if (name == "stripchars" && params.size() <= 1) f = new SFStripChars(params.empty(), params.empty() ? "" : params[0]);
    else if (name == "replacestring" && params.size() == 2) f = new SFReplaceString(params[0], params[1]);
    else if (name == "stopwords") {
      SFStopWords* stop = new SFStopWords();
      stop->words.insert(params.begin(), params.end());
      f = stop;
    }
    if (!f) { delete first; return nullptr; }
    *link = f;
    link = &f->next;
  }
  return first;
}

EXPORT void* CSharp_Emdros_stringFilterFactory(StringList* list) {
  return list ? make_chain(std::vector<std::string>(list->items.begin(), list->items.end())) : nullptr;
}

// The list under filter_name, or under the first key where no name is given.
static EmdrosFTSStringFilter* from_json(const JSONValue* object, int* bResult, const char* filter_name) {
  *bResult = 0;
  if (!object || object->kind != JSONValue::kObject || object->object.empty()) return nullptr;
  const JSONValue* list = filter_name ? object->get(filter_name) : &object->object.front().second;
  if (!list || list->kind != JSONValue::kList) return nullptr;
  std::vector<std::string> items;
  for (const JSONValue& v : list->list) {
    if (v.kind != JSONValue::kString) return nullptr;
    items.push_back(v.s);
  }
  EmdrosFTSStringFilter* chain = make_chain(items);
  *bResult = chain != nullptr;
  return chain;
}

static EmdrosFTSStringFilter* from_json_text(const std::string& text, int* bResult, const char* filter_name) {
  JSONValue v;
  if (!parse_json(text, v)) { *bResult = 0; return nullptr; }
  return from_json(&v, bResult, filter_name);
}

static EmdrosFTSStringFilter* from_json_file(const char* filename, int* bResult, const char* filter_name) {
  std::string text;
  if (!read_file(str(filename), text)) { *bResult = 0; return nullptr; }
  return from_json_text(text, bResult, filter_name);
}

EXPORT void* CSharp_Emdros_stringFilterFactoryJSONValue__SWIG_0(JSONValue* v, int* bResult, const char*, const char* name) { return from_json(v, bResult, name); }
EXPORT void* CSharp_Emdros_stringFilterFactoryJSONValue__SWIG_1(JSONValue* v, int* bResult, const char*) { return from_json(v, bResult, nullptr); }
EXPORT void* CSharp_Emdros_stringFilterFactoryJSONString__SWIG_0(const char* s, int* bResult, const char*, const char* name) { return from_json_text(str(s), bResult, name); }
EXPORT void* CSharp_Emdros_stringFilterFactoryJSONString__SWIG_1(const char* s, int* bResult, const char*) { return from_json_text(str(s), bResult, nullptr); }
EXPORT void* CSharp_Emdros_stringFilterFactoryJSONFileName__SWIG_0(const char* f, int* bResult, const char*, const char* name) { return from_json_file(f, bResult, name); }
EXPORT void* CSharp_Emdros_stringFilterFactoryJSONFileName__SWIG_1(const char* f, int* bResult, const char*) { return from_json_file(f, bResult, nullptr); }

// The tokens of the text, split on white space, each through the filter; blocked ones dropped.
static std::vector<std::string> tokenize(const std::string& text, const EmdrosFTSStringFilter* filter) {
  std::vector<std::string> tokens;
  std::istringstream in(text);
  std::string token;
  while (in >> token)
    if (!filter || filter->process(token)) tokens.push_back(token);
  return tokens;
}

EXPORT void* CSharp_Emdros_harvestFTSTokenize(const char* text, EmdrosFTSStringFilter* filter) {
  StringList* list = new StringList();
  for (const std::string& t : tokenize(str(text), filter)) list->items.push_back(t);
  return list;
}

// ---- hit lists -----------------------------------------------------------------------------

struct BookcaseHit {
  int m_bookcase_fm, m_bookcase_lm, m_hit_fm;
};

struct BookcaseHitList {
  std::map<std::pair<int, int>, int> hits;  // (bookcase first monad, hit monad) -> bookcase last monad
  int max_hits_per_page = 10;
  int perPage() const { return std::max(1, max_hits_per_page); }
  void add(int fm, int lm, int hit) { hits[{fm, hit}] = lm; }
  std::vector<BookcaseHit> all() const {
    std::vector<BookcaseHit> v;
    for (auto& h : hits) v.push_back({h.first.first, h.second, h.first.second});
    return v;
  }
  std::set<int> bookcases() const {
    std::set<int> s;
    for (auto& h : hits) s.insert(h.first.first);
    return s;
  }
  // True where a hit lies in the bookcase within from-to.
  bool hasHitIn(int fm, int from, int to) const {
    auto it = hits.lower_bound({fm, from});
    return it != hits.end() && it->first.first == fm && it->first.second <= to;
  }
  void keepBookcases(const std::set<int>& keep) {
    for (auto it = hits.begin(); it != hits.end();) it = keep.count(it->first.first) ? std::next(it) : hits.erase(it);
  }
};

struct BookcaseHitListConstIterator {
  std::vector<BookcaseHit> hits;
  size_t i = 0;
};

EXPORT void* CSharp_Emdros_new_BookcaseHit__SWIG_0(int fm, int lm, int hit) { return new BookcaseHit{fm, lm, hit}; }
EXPORT void* CSharp_Emdros_new_BookcaseHit__SWIG_1(BookcaseHit* other) { return new BookcaseHit(*other); }
EXPORT void CSharp_Emdros_delete_BookcaseHit(BookcaseHit* p) { delete p; }
EXPORT void CSharp_Emdros_BookcaseHit_m_bookcase_fm_set(BookcaseHit* p, int v) { p->m_bookcase_fm = v; }
EXPORT int CSharp_Emdros_BookcaseHit_m_bookcase_fm_get(BookcaseHit* p) { return p->m_bookcase_fm; }
EXPORT void CSharp_Emdros_BookcaseHit_m_bookcase_lm_set(BookcaseHit* p, int v) { p->m_bookcase_lm = v; }
EXPORT int CSharp_Emdros_BookcaseHit_m_bookcase_lm_get(BookcaseHit* p) { return p->m_bookcase_lm; }
EXPORT void CSharp_Emdros_BookcaseHit_m_hit_fm_set(BookcaseHit* p, int v) { p->m_hit_fm = v; }
EXPORT int CSharp_Emdros_BookcaseHit_m_hit_fm_get(BookcaseHit* p) { return p->m_hit_fm; }

EXPORT void* CSharp_Emdros_new_BookcaseHitList__SWIG_0() { return new BookcaseHitList(); }
EXPORT void* CSharp_Emdros_new_BookcaseHitList__SWIG_1(BookcaseHitList* other) { return new BookcaseHitList(*other); }
EXPORT void CSharp_Emdros_delete_BookcaseHitList(BookcaseHitList* p) { delete p; }
EXPORT void CSharp_Emdros_BookcaseHitList_setMaxHitsPerPage(BookcaseHitList* p, int n) { p->max_hits_per_page = n; }
EXPORT int CSharp_Emdros_BookcaseHitList_getHitCount(BookcaseHitList* p) { return (int)p->hits.size(); }
EXPORT int CSharp_Emdros_BookcaseHitList_getPageCount(BookcaseHitList* p) {
  int n = (int)p->hits.size(), per = p->perPage();
  return (n + per - 1) / per;
}
EXPORT int CSharp_Emdros_BookcaseHitList_getBookcaseCount(BookcaseHitList* p) { return (int)p->bookcases().size(); }
EXPORT void CSharp_Emdros_BookcaseHitList_addHit(BookcaseHitList* p, int fm, int lm, int hit) { p->add(fm, lm, hit); }
EXPORT void CSharp_Emdros_BookcaseHitList_clearHitMap(BookcaseHitList* p) { p->hits.clear(); }
EXPORT int CSharp_Emdros_BookcaseHitList_empty(BookcaseHitList* p) { return p->hits.empty(); }
EXPORT void CSharp_Emdros_BookcaseHitList_merge(BookcaseHitList* p, BookcaseHitList* other) { p->hits.insert(other->hits.begin(), other->hits.end()); }

// The hits that the other list has a hit near, from proximity_length_backward monads before
// them to proximity_length_forward after, in the same bookcase.
EXPORT void* CSharp_Emdros_BookcaseHitList_removeThoseNotPresentInOther(BookcaseHitList* p, BookcaseHitList* other, int backward, int forward) {
  BookcaseHitList* result = new BookcaseHitList();
  for (const BookcaseHit& h : p->all())
    if (other->hasHitIn(h.m_bookcase_fm, h.m_hit_fm - backward, h.m_hit_fm + forward)) result->add(h.m_bookcase_fm, h.m_bookcase_lm, h.m_hit_fm);
  return result;
}
EXPORT int CSharp_Emdros_BookcaseHitList_hasHit(BookcaseHitList* p, int fm, int lm, int hit, int proximity) {
  auto it = p->hits.lower_bound({fm, hit - proximity});
  return it != p->hits.end() && it->first.first == fm && it->second == lm && it->first.second <= hit + proximity;
}
EXPORT void* CSharp_Emdros_BookcaseHitList_removeAllButFirstHitInEachBookcase(BookcaseHitList* p) {
  BookcaseHitList* result = new BookcaseHitList();
  std::set<int> seen;
  for (const BookcaseHit& h : p->all())
    if (seen.insert(h.m_bookcase_fm).second) result->add(h.m_bookcase_fm, h.m_bookcase_lm, h.m_hit_fm);
  return result;
}
// Keeps the hits that have a hit of the other list within token_range monads in the same
// bookcase (after them where direction matters, on either side otherwise), with those hits.
EXPORT void CSharp_Emdros_BookcaseHitList_merge_range(BookcaseHitList* p, BookcaseHitList* other, int range, int direction_matters) {
  BookcaseHitList result;
  for (const BookcaseHit& h : p->all())
    for (const BookcaseHit& o : other->all()) {
      int distance = o.m_hit_fm - h.m_hit_fm;
      if (o.m_bookcase_fm != h.m_bookcase_fm || distance > range || distance < (direction_matters ? 0 : -range)) continue;
      result.add(h.m_bookcase_fm, h.m_bookcase_lm, h.m_hit_fm);
      result.add(o.m_bookcase_fm, o.m_bookcase_lm, o.m_hit_fm);
    }
  p->hits.swap(result.hits);
}
// Both lists keep only the hits in bookcases that both have hits in.
EXPORT void CSharp_Emdros_BookcaseHitList_filter_both(BookcaseHitList* p, BookcaseHitList* other) {
  std::set<int> mine = p->bookcases(), theirs = other->bookcases(), both;
  std::set_intersection(mine.begin(), mine.end(), theirs.begin(), theirs.end(), std::inserter(both, both.begin()));
  p->keepBookcases(both);
  other->keepBookcases(both);
}
// The first list keeps only the hits in bookcases that the second has hits in.
EXPORT void CSharp_Emdros_BookcaseHitList_filter(BookcaseHitList* hl1, BookcaseHitList* hl2) { hl1->keepBookcases(hl2->bookcases()); }
// The snippet and its title are by-value strings, so nothing can reach the caller.
EXPORT void CSharp_Emdros_BookcaseHitList_getSnippet(BookcaseHitList*, BookcaseHit*, const char*, const char*, const char*, int, const char*, const char*) {}

// An iterator over at most limit hits from the offset-th on.
static BookcaseHitListConstIterator* hits_from(BookcaseHitList* p, int offset, int limit) {
  std::vector<BookcaseHit> all = p->all(), hits;
  for (int i = std::max(0, offset); i - offset < limit && i < (int)all.size(); ++i) hits.push_back(all[i]);
  return new BookcaseHitListConstIterator{hits};
}

EXPORT void* CSharp_Emdros_BookcaseHitList_const_iterator__SWIG_1(BookcaseHitList* p) { return new BookcaseHitListConstIterator{p->all()}; }
// Pages are numbered from 1.
EXPORT void* CSharp_Emdros_BookcaseHitList_const_iterator__SWIG_0(BookcaseHitList* p, int page) {
  return hits_from(p, (page - 1) * p->perPage(), p->perPage());
}
EXPORT void* CSharp_Emdros_new_BookcaseHitListConstIterator__SWIG_0() { return new BookcaseHitListConstIterator(); }
EXPORT void* CSharp_Emdros_new_BookcaseHitListConstIterator__SWIG_1(BookcaseHitList* p) { return CSharp_Emdros_BookcaseHitList_const_iterator__SWIG_1(p); }
EXPORT void* CSharp_Emdros_new_BookcaseHitListConstIterator__SWIG_2(BookcaseHitList* p, int offset, int limit) { return hits_from(p, offset, limit); }
EXPORT void* CSharp_Emdros_new_BookcaseHitListConstIterator__SWIG_3(BookcaseHitListConstIterator* other) { return new BookcaseHitListConstIterator(*other); }
EXPORT void CSharp_Emdros_delete_BookcaseHitListConstIterator(BookcaseHitListConstIterator* p) { delete p; }
EXPORT int CSharp_Emdros_BookcaseHitListConstIterator_hasNext(BookcaseHitListConstIterator* p) { return p->i < p->hits.size(); }
EXPORT void* CSharp_Emdros_BookcaseHitListConstIterator_current(BookcaseHitListConstIterator* p) {
  if (p->i < p->hits.size()) return new BookcaseHit(p->hits[p->i]);
  raise("BookcaseHitListConstIterator: past the end");
  return nullptr;
}
EXPORT void* CSharp_Emdros_BookcaseHitListConstIterator_next(BookcaseHitListConstIterator* p) {
  void* hit = CSharp_Emdros_BookcaseHitListConstIterator_current(p);
  if (hit) ++p->i;
  return hit;
}

// ---- harvesting ----------------------------------------------------------------------------

struct Search {
  Database& db;
  ObjectType* bookcase_type;
  ObjectType* indexed_type;
  std::vector<int> features;
  const EmdrosFTSStringFilter* filter;

  // The tokens of a bookcase: for each indexed object, its first monad and each named feature's
  // value, through the filter where one is given.
  std::multimap<std::string, int> tokens(const StoredObject& bookcase) {
    std::multimap<std::string, int> result;
    for (const StoredObject* o : db.objectsOf(indexed_type, &bookcase.som))
      for (int f : features) {
        std::string value = o->values[f].toString();
        if (!filter || filter->process(value)) result.emplace(value, o->som.first());
      }
    return result;
  }

  // A hit is an occurrence of the first token with every other token within largest_proximity
  // monads of it; a bookcase holding an excluded word has none.
  void harvest(const SetOfMonads* substrate, const std::vector<std::string>& words, const std::vector<std::string>& excluded,
               int proximity, bool reduce, BookcaseHitList* result) {
    if (words.empty()) return;
    for (const StoredObject* bookcase : db.objectsOf(bookcase_type, substrate)) {
      std::multimap<std::string, int> found = tokens(*bookcase);
      bool skip = false;
      for (const std::string& x : excluded) skip = skip || found.count(x);
      auto hits = found.equal_range(words[0]);
      for (auto h = hits.first; !skip && h != hits.second; ++h) {
        bool all = true;
        for (size_t w = 1; w < words.size() && all; ++w) {
          auto others = found.equal_range(words[w]);
          all = std::any_of(others.first, others.second, [&](const std::pair<const std::string, int>& o) { return abs(o.second - h->second) <= proximity; });
        }
        if (!all) continue;
        result->add(bookcase->som.first(), bookcase->som.last(), h->second);
        if (reduce) break;
      }
    }
  }
};

// Finds the types and features; null where one is unknown.
static std::unique_ptr<Search> open_search(EmdrosEnv* env, const char* bookcase_OTN, const char* indexed_OTN, const char* features,
                                           const EmdrosFTSStringFilter* filter) {
  Database& db = env->db->db();
  ObjectType* bookcase = db.findType(str(bookcase_OTN));
  ObjectType* indexed = db.findType(str(indexed_OTN));
  if (!bookcase || !indexed) return nullptr;
  std::unique_ptr<Search> search(new Search{db, bookcase, indexed, {}, filter});
  for (const std::string& f : split_list(str(features))) {
    int i = indexed->featureIndex(f);
    if (i < 0) return nullptr;
    search->features.push_back(i);
  }
  return search;
}

static bool harvest_tokens(EmdrosEnv* env, const char* bookcase_OTN, const char* indexed_OTN, const char* features,
                           SetOfMonads* substrate, const std::vector<std::string>& words, int proximity, bool reduce,
                           BookcaseHitList* result) {
  std::unique_ptr<Search> search = open_search(env, bookcase_OTN, indexed_OTN, features, nullptr);
  if (!search) return false;
  search->harvest(substrate, words, {}, proximity, reduce, result);
  return true;
}

// The query is tokenized with the filter and compared with filtered values; the Google form
// drops a bookcase that holds a word written with a leading '-'.
static bool harvest_query(EmdrosEnv* env, const char* bookcase_OTN, const char* indexed_OTN, const char* features,
                          SetOfMonads* substrate, const char* query, int proximity, EmdrosFTSStringFilter* filter,
                          bool reduce, bool google, BookcaseHitList* result) {
  std::unique_ptr<Search> search = open_search(env, bookcase_OTN, indexed_OTN, features, filter);
  if (!search) return false;
  std::vector<std::string> words, excluded;
  std::istringstream in(str(query));
  std::string word;
  while (in >> word) {
    bool exclude = google && word.size() > 1 && word[0] == '-';
    if (exclude) word = word.substr(1);
    if (!filter || filter->process(word)) (exclude ? excluded : words).push_back(word);
  }
  search->harvest(substrate, words, excluded, proximity, reduce, result);
  return true;
}

static std::vector<std::string> items(StringList* list) {
  return list ? std::vector<std::string>(list->items.begin(), list->items.end()) : std::vector<std::string>();
}

EXPORT int CSharp_Emdros_harvestFTS(EmdrosEnv* env, const char* b, const char* i, const char* f, SetOfMonads* substrate,
                                    StringList* tokens, int proximity, int reduce, const char*, BookcaseHitList* result) {
  return harvest_tokens(env, b, i, f, substrate, items(tokens), proximity, reduce, result);
}
EXPORT int CSharp_Emdros_harvestFTS_with_version(EmdrosEnv* env, int, const char* b, const char* i, const char* f, SetOfMonads* substrate,
                                                 StringList* tokens, int proximity, int reduce, const char*, BookcaseHitList* result) {
  return harvest_tokens(env, b, i, f, substrate, items(tokens), proximity, reduce, result);
}
EXPORT int CSharp_Emdros_harvestFTSNonGoogle(EmdrosEnv* env, const char* b, const char* i, const char* f, SetOfMonads* substrate, const char* query,
                                             int proximity, EmdrosFTSStringFilter* filter, int reduce, const char*, BookcaseHitList* result) {
  return harvest_query(env, b, i, f, substrate, query, proximity, filter, reduce, false, result);
}
EXPORT int CSharp_Emdros_harvestFTSNonGoogle_with_version(EmdrosEnv* env, int, const char* b, const char* i, const char* f, SetOfMonads* substrate,
                                                          const char* query, int proximity, EmdrosFTSStringFilter* filter, int reduce,
                                                          const char*, BookcaseHitList* result) {
  return harvest_query(env, b, i, f, substrate, query, proximity, filter, reduce, false, result);
}
EXPORT int CSharp_Emdros_harvestFTSGoogle(EmdrosEnv* env, const char* b, const char* i, const char* f, SetOfMonads* substrate, const char* query,
                                          int proximity, EmdrosFTSStringFilter* filter, int reduce, const char*, BookcaseHitList* result) {
  return harvest_query(env, b, i, f, substrate, query, proximity, filter, reduce, true, result);
}
EXPORT int CSharp_Emdros_harvestFTSGoogle_with_version(EmdrosEnv* env, int, const char* b, const char* i, const char* f, SetOfMonads* substrate,
                                                       const char* query, int proximity, EmdrosFTSStringFilter* filter, int reduce,
                                                       const char*, BookcaseHitList* result) {
  return harvest_query(env, b, i, f, substrate, query, proximity, filter, reduce, true, result);
}

// The query form over all bookcases of the environment's database, with the larger of the
// monads before and after a hit word as the proximity. Pages are read through const_iterator.
static int harvest_hits(BookcaseHitList* p, EmdrosEnv* env, const char* bookcase_OTN, const char* token_OTN, const char* token_feature,
                        int before, int after, const char* query, EmdrosFTSStringFilter* filter) {
  return harvest_query(env, bookcase_OTN, token_OTN, token_feature, nullptr, query, std::max(before, after), filter, false, false, p);
}
EXPORT int CSharp_Emdros_BookcaseHitList_harvestHits__SWIG_0(BookcaseHitList* p, EmdrosEnv* env, const char* b, const char*, const char*, const char* t,
                                                           const char* tf, int before, int after, const char* query, EmdrosFTSStringFilter* filter, int) {
  return harvest_hits(p, env, b, t, tf, before, after, query, filter);
}
EXPORT int CSharp_Emdros_BookcaseHitList_harvestHits__SWIG_1(BookcaseHitList* p, EmdrosEnv* env, const char* b, const char*, const char*, const char* t,
                                                           const char* tf, int before, int after, const char* query, EmdrosFTSStringFilter* filter) {
  return harvest_hits(p, env, b, t, tf, before, after, query, filter);
}
EXPORT int CSharp_Emdros_BookcaseHitList_harvestHits__SWIG_2(BookcaseHitList* p, EmdrosEnv* env, const char* b, const char*, const char*, const char* t,
                                                           const char* tf, int before, int after, const char* query) {
  return harvest_hits(p, env, b, t, tf, before, after, query, nullptr);
}
EXPORT int CSharp_Emdros_BookcaseHitList_harvestHits__SWIG_3(BookcaseHitList* p, EmdrosEnv* env, const char* b, const char*, const char*, const char* t,
                                                           const char* tf, int before, int after) {
  return harvest_hits(p, env, b, t, tf, before, after, "", nullptr);
}

struct BookcaseHarvester {
  EmdrosEnv* env;
  std::string bookcase_OTN, indexed_OTN, features;
};

EXPORT void* CSharp_Emdros_new_BookcaseHarvester(EmdrosEnv* env, const char* b, const char* i, const char* f) {
  return new BookcaseHarvester{env, str(b), str(i), str(f)};
}
EXPORT void CSharp_Emdros_delete_BookcaseHarvester(BookcaseHarvester* p) { delete p; }
EXPORT void CSharp_Emdros_BookcaseHarvester_process(BookcaseHarvester* p, SetOfMonads* substrate, StringList* tokens, int proximity, int reduce,
                                                    BookcaseHitList* result) {
  harvest_tokens(p->env, p->bookcase_OTN.c_str(), p->indexed_OTN.c_str(), p->features.c_str(), substrate, items(tokens), proximity, reduce, result);
}

// ---- indexing ------------------------------------------------------------------------------

struct BookcaseIndexer {
  EmdrosEnv* source;
  EmdrosEnv* target;
  std::ostream* os;
  std::string bookcase_OTN, indexed_OTN, features;
  EmdrosFTSStringFilter* filter;
  std::string error;
};

// Writes the bookcases of the substrate, with their indexed objects' features through the
// filter, into the target as query text of the subset; the same text goes to the stream. A
// blocked feature is left out, and an object whose features are all blocked. With bEmitVacuum
// the text ends in a comment that says the store has nothing to compact.
static int index_bookcases(BookcaseIndexer* p, SetOfMonads* substrate, bool vacuum) {
  std::unique_ptr<Search> search = open_search(p->source, p->bookcase_OTN.c_str(), p->indexed_OTN.c_str(), p->features.c_str(), p->filter);
  if (!search) {
    p->error = "unknown object type or feature in '" + p->bookcase_OTN + "', '" + p->indexed_OTN + "', '" + p->features + "'";
    return 0;
  }
  Database& target = p->target->db->db();
  std::string text, bookcase = search->bookcase_type->name, indexed = search->indexed_type->name;
  if (!target.findType(bookcase)) text += "CREATE OBJECT TYPE [" + bookcase + "] GO\n";
  if (!target.findType(indexed)) {
    text += "CREATE OBJECT TYPE [" + indexed;
    for (int f : search->features) text += " " + search->indexed_type->features[f].first + " : string;";
    text += "] GO\n";
  }
  for (const StoredObject* b : search->db.objectsOf(search->bookcase_type, substrate)) {
    text += "CREATE OBJECT FROM MONADS = " + b->som.toString() + " [" + bookcase + "] GO\n";
    for (const StoredObject* o : search->db.objectsOf(search->indexed_type, &b->som)) {
      std::string assignments;
      for (int f : search->features) {
        std::string value = o->values[f].toString();
        if (!p->filter || p->filter->process(value))
          assignments += " " + search->indexed_type->features[f].first + " := " + quoted(value) + ";";
      }
      if (!assignments.empty()) text += "CREATE OBJECT FROM MONADS = " + o->som.toString() + " [" + indexed + assignments + "] GO\n";
    }
  }
  if (vacuum) text += "// vacuum: the in-memory store has nothing to compact\n";
  if (p->os) *p->os << text << std::flush;
  if (!run_query(p->target->db, text, p->error)) return 0;
  p->error.clear();
  return 1;
}

EXPORT void* CSharp_Emdros_new_BookcaseIndexer(EmdrosEnv* source, EmdrosEnv* target, std::ostream* os, const char* b, const char* i, const char* f,
                                               EmdrosFTSStringFilter* filter) {
  return new BookcaseIndexer{source, target, os, str(b), str(i), str(f), filter, ""};
}
EXPORT void CSharp_Emdros_delete_BookcaseIndexer(BookcaseIndexer* p) { delete p; }
EXPORT int CSharp_Emdros_BookcaseIndexer_process__SWIG_0(BookcaseIndexer* p, SetOfMonads* substrate, int vacuum) { return index_bookcases(p, substrate, vacuum); }
EXPORT int CSharp_Emdros_BookcaseIndexer_process__SWIG_1(BookcaseIndexer* p, SetOfMonads* substrate) { return index_bookcases(p, substrate, false); }
EXPORT char* CSharp_Emdros_BookcaseIndexer_errorMessage(BookcaseIndexer* p) { return ret_string(p->error); }
