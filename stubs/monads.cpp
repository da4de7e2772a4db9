// Stand-in for the native library behind the C# binding: sets of monads, done for real.
// See standin.h.
#include "standin.h"

#include <algorithm>
#include <cctype>
#include <climits>
#include <cstdlib>
#include <sstream>

static bool bad_range(int first, int last) {
  if (!valid_range(first, last)) {
    raise("BadMonadsException: bad range " + std::to_string(first) + "-" + std::to_string(last));
    return true;
  }
  return false;
}

void SetOfMonads::add(int first, int last) {
  std::vector<MonadSetElement> result;
  for (const MonadSetElement& r : ranges) {
    // Ranges that overlap or touch the new one are joined into it.
    if (r.m_last + 1 < first || last + 1 < r.m_first) result.push_back(r);
    else { first = std::min(first, r.m_first); last = std::max(last, r.m_last); }
  }
  result.emplace_back(first, last);
  std::sort(result.begin(), result.end(), [](const MonadSetElement& a, const MonadSetElement& b) { return a.m_first < b.m_first; });
  ranges.swap(result);
}

void SetOfMonads::unionWith(const SetOfMonads& other) {
  for (const MonadSetElement& r : other.ranges) add(r.m_first, r.m_last);
}

void SetOfMonads::difference(const SetOfMonads& other) {
  std::vector<MonadSetElement> result;
  for (MonadSetElement r : ranges) {
    for (const MonadSetElement& o : other.ranges) {
      if (o.m_last < r.m_first || o.m_first > r.m_last) continue;
      if (o.m_first > r.m_first) result.emplace_back(r.m_first, o.m_first - 1);
      r.m_first = o.m_last + 1;
      if (r.m_first > r.m_last) break;
    }
    if (r.m_first <= r.m_last) result.push_back(r);
  }
  ranges.swap(result);
}

SetOfMonads intersect(const SetOfMonads& a, const SetOfMonads& b) {
  SetOfMonads result;
  for (const MonadSetElement& x : a.ranges)
    for (const MonadSetElement& y : b.ranges) {
      int first = std::max(x.m_first, y.m_first), last = std::min(x.m_last, y.m_last);
      if (first <= last) result.ranges.emplace_back(first, last);
    }
  return result;
}

bool SetOfMonads::isMemberOf(int m) const {
  for (const MonadSetElement& r : ranges)
    if (r.m_first <= m && m <= r.m_last) return true;
  return false;
}

bool SetOfMonads::part_of(const SetOfMonads& other) const {
  SetOfMonads rest = *this;
  rest.difference(other);
  return rest.ranges.empty();
}

bool SetOfMonads::overlaps(const SetOfMonads& other) const {
  return !intersect(*this, other).ranges.empty();
}

std::string SetOfMonads::toString() const {
  std::string s = "{ ";
  for (size_t i = 0; i < ranges.size(); ++i) {
    if (i) s += ", ";
    s += std::to_string(ranges[i].m_first);
    if (ranges[i].m_last != ranges[i].m_first) s += "-" + std::to_string(ranges[i].m_last);
  }
  return s + (ranges.empty() ? "}" : " }");
}

// Reads "1-3, 5" style ranges, separated by sep, each shifted by offset; false when malformed.
static bool parse_ranges(const std::string& text, char sep, int offset, SetOfMonads& result) {
  size_t i = 0;
  auto skip = [&]() { while (i < text.size() && isspace((unsigned char)text[i])) ++i; };
  auto number = [&](long& n) {
    skip();
    size_t start = i;
    while (i < text.size() && isdigit((unsigned char)text[i])) ++i;
    if (i == start || i - start > 10) return false;
    n = std::stol(text.substr(start, i - start)) + offset;
    return true;
  };
  skip();
  if (i == text.size()) return true;
  for (;;) {
    long first, last;
    if (!number(first)) return false;
    skip();
    last = first;
    if (i < text.size() && text[i] == '-') { ++i; if (!number(last)) return false; }
    if (!valid_range(first, last)) return false;
    result.add((int)first, (int)last);
    skip();
    if (i == text.size()) return true;
    if (text[i] != sep) return false;
    ++i;
  }
}

bool SetOfMonads::parse(const std::string& text) {
  size_t open = text.find('{'), close = text.rfind('}');
  if (open == std::string::npos || close == std::string::npos || close < open) return false;
  for (size_t k = 0; k < text.size(); ++k)
    if ((k < open || k > close) && !isspace((unsigned char)text[k])) return false;
  SetOfMonads result;
  if (!parse_ranges(text.substr(open + 1, close - open - 1), ',', 0, result)) return false;
  *this = result;
  return true;
}

static void parse_or_raise(SetOfMonads* som, const std::string& text, bool compact, int offset) {
  SetOfMonads result;
  bool ok = compact ? parse_ranges(text, ',', offset, result) : result.parse(text);
  if (ok) *som = result;
  else raise("BadMonadsException: malformed set of monads '" + text + "'");
}

// The compact form: ranges without braces or spaces, "1-3,5"; the FM form is relative to fm.
static std::string compact(const SetOfMonads& som, int fm) {
  std::string s;
  for (const MonadSetElement& r : som.ranges) {
    if (!s.empty()) s += ",";
    s += std::to_string(r.m_first - fm);
    if (r.m_last != r.m_first) s += "-" + std::to_string(r.m_last - fm);
  }
  return s;
}

static void print_mse(EMdFOutput* out, const MonadSetElement& r, int kind) {
  std::string f = std::to_string(r.m_first), l = std::to_string(r.m_last);
  if (kind == kOKXML) out->out("<mse first=\"" + f + "\" last=\"" + l + "\"/>");
  else if (kind == kOKJSON) out->out("{\"first\":" + f + ",\"last\":" + l + "}");
  else out->out(r.m_first == r.m_last ? f : f + "-" + l);
}

void print_som(EMdFOutput* out, const SetOfMonads& som, int kind) {
  if (kind == kOKConsole) { out->out(som.toString()); return; }
  out->out(kind == kOKXML ? "<monad_set>" : "[");
  for (size_t i = 0; i < som.ranges.size(); ++i) {
    if (i && kind == kOKJSON) out->out(",");
    print_mse(out, som.ranges[i], kind);
  }
  out->out(kind == kOKXML ? "</monad_set>" : "]");
}

// ---- MonadSetElement -----------------------------------------------------------------------

EXPORT void* CSharp_Emdros_new_MonadSetElement__SWIG_0(int first, int last) {
  if (bad_range(first, last)) return nullptr;
  return new MonadSetElement(first, last);
}
EXPORT void* CSharp_Emdros_new_MonadSetElement__SWIG_1(int monad) { return CSharp_Emdros_new_MonadSetElement__SWIG_0(monad, monad); }
EXPORT void CSharp_Emdros_delete_MonadSetElement(MonadSetElement* p) { delete p; }
EXPORT int CSharp_Emdros_MonadSetElement_subsumes(MonadSetElement* p, MonadSetElement* o) {
  return p->m_first <= o->m_first && o->m_last <= p->m_last;
}
EXPORT int CSharp_Emdros_MonadSetElement_equals(MonadSetElement* p, MonadSetElement* o) {
  return p->m_first == o->m_first && p->m_last == o->m_last;
}
EXPORT int CSharp_Emdros_MonadSetElement_first(MonadSetElement* p) { return p->m_first; }
EXPORT int CSharp_Emdros_MonadSetElement_last(MonadSetElement* p) { return p->m_last; }
EXPORT void CSharp_Emdros_MonadSetElement_offset(MonadSetElement* p, int m) { p->m_first += m; p->m_last += m; }
EXPORT void CSharp_Emdros_MonadSetElement_printConsole(MonadSetElement* p, EMdFOutput* out) { print_mse(out, *p, kOKConsole); }
EXPORT void CSharp_Emdros_MonadSetElement_printXML(MonadSetElement* p, EMdFOutput* out) { print_mse(out, *p, kOKXML); }
EXPORT void CSharp_Emdros_MonadSetElement_printJSON(MonadSetElement* p, EMdFOutput* out) { print_mse(out, *p, kOKJSON); }
EXPORT int CSharp_Emdros_MonadSetElement_isBefore__SWIG_0(MonadSetElement* p, MonadSetElement* o) { return p->m_last < o->m_first; }
EXPORT int CSharp_Emdros_MonadSetElement_isBefore__SWIG_1(MonadSetElement* p, int m) { return p->m_last < m; }

// ---- SetOfMonads ---------------------------------------------------------------------------

EXPORT void* CSharp_Emdros_new_SetOfMonads__SWIG_0() { return new SetOfMonads(); }
EXPORT void* CSharp_Emdros_new_SetOfMonads__SWIG_1(SetOfMonads* other) { return new SetOfMonads(*other); }
EXPORT void* CSharp_Emdros_new_SetOfMonads__SWIG_2(const char* compact_string) {
  SetOfMonads* som = new SetOfMonads();
  parse_or_raise(som, str(compact_string), true, 0);
  return som;
}
EXPORT void* CSharp_Emdros_new_SetOfMonads__SWIG_3(const char* compact_string, int first_monad) {
  SetOfMonads* som = new SetOfMonads();
  parse_or_raise(som, str(compact_string), true, first_monad);
  return som;
}
EXPORT void* CSharp_Emdros_new_SetOfMonads__SWIG_4(int m) {
  if (bad_range(m, m)) return nullptr;
  SetOfMonads* som = new SetOfMonads();
  som->add(m, m);
  return som;
}
EXPORT void* CSharp_Emdros_new_SetOfMonads__SWIG_5(int first, int last) {
  if (bad_range(first, last)) return nullptr;
  SetOfMonads* som = new SetOfMonads();
  som->add(first, last);
  return som;
}
EXPORT void CSharp_Emdros_delete_SetOfMonads(SetOfMonads* p) { delete p; }
// The first and last monad of an empty set are 0.
EXPORT int CSharp_Emdros_SetOfMonads_first(SetOfMonads* p) { return p->first(); }
EXPORT int CSharp_Emdros_SetOfMonads_last(SetOfMonads* p) { return p->last(); }
EXPORT void* CSharp_Emdros_SetOfMonads_putme(SetOfMonads* p, std::ostream* os) {
  if (os) *os << p->toString() << std::flush;
  return os;
}
EXPORT char* CSharp_Emdros_SetOfMonads_toString(SetOfMonads* p) { return ret_string(p->toString()); }
EXPORT void CSharp_Emdros_SetOfMonads_fromString(SetOfMonads* p, const char* s) { parse_or_raise(p, str(s), false, 0); }
EXPORT void CSharp_Emdros_SetOfMonads_printConsole(SetOfMonads* p, EMdFOutput* out) { print_som(out, *p, kOKConsole); }
EXPORT void CSharp_Emdros_SetOfMonads_printXML(SetOfMonads* p, EMdFOutput* out) { print_som(out, *p, kOKXML); }
EXPORT void CSharp_Emdros_SetOfMonads_printJSON(SetOfMonads* p, EMdFOutput* out) { print_som(out, *p, kOKJSON); }
EXPORT int CSharp_Emdros_SetOfMonads_part_of(SetOfMonads* p, SetOfMonads* o) { return p->part_of(*o); }
// True where the set's first monad is a member of the other set.
EXPORT int CSharp_Emdros_SetOfMonads_starts_in(SetOfMonads* p, SetOfMonads* o) {
  return !p->ranges.empty() && o->isMemberOf(p->first());
}
EXPORT void CSharp_Emdros_SetOfMonads_unionWith(SetOfMonads* p, SetOfMonads* o) { p->unionWith(*o); }
EXPORT void CSharp_Emdros_SetOfMonads_difference(SetOfMonads* p, SetOfMonads* o) { p->difference(*o); }
EXPORT void* CSharp_Emdros_SetOfMonads_intersect(SetOfMonads* a, SetOfMonads* b) { return new SetOfMonads(intersect(*a, *b)); }
EXPORT int CSharp_Emdros_SetOfMonads_overlap(SetOfMonads* a, SetOfMonads* b) { return a->overlaps(*b); }
EXPORT void CSharp_Emdros_SetOfMonads_addMSE(SetOfMonads* p, MonadSetElement* mse) { p->add(mse->m_first, mse->m_last); }
EXPORT void CSharp_Emdros_SetOfMonads_add__SWIG_0(SetOfMonads* p, int m) { if (!bad_range(m, m)) p->add(m, m); }
EXPORT void CSharp_Emdros_SetOfMonads_add__SWIG_1(SetOfMonads* p, int first, int last) {
  if (!bad_range(first, last)) p->add(first, last);
}
EXPORT int CSharp_Emdros_SetOfMonads_equals(SetOfMonads* p, SetOfMonads* o) {
  return p->toString() == o->toString();
}
EXPORT int CSharp_Emdros_SetOfMonads_getCardinality(SetOfMonads* p) {
  int n = 0;
  for (const MonadSetElement& r : p->ranges) n += r.m_last - r.m_first + 1;
  return n;
}
EXPORT int CSharp_Emdros_SetOfMonads_isMemberOf__SWIG_0(SetOfMonads* p, int m) { return p->isMemberOf(m); }
// The hint only says where a search may start; the answer is the same without it.
EXPORT int CSharp_Emdros_SetOfMonads_isMemberOf__SWIG_1(SetOfMonads* p, int m, void*) { return p->isMemberOf(m); }
EXPORT int CSharp_Emdros_SetOfMonads_hasMonadsInRange(SetOfMonads* p, int first, int last) {
  for (const MonadSetElement& r : p->ranges)
    if (r.m_first <= last && first <= r.m_last) return 1;
  return 0;
}
// True where two neighbouring ranges lie more than than_this monads apart.
EXPORT int CSharp_Emdros_SetOfMonads_hasLargerGap(SetOfMonads* p, int than_this) {
  for (size_t i = 1; i < p->ranges.size(); ++i)
    if (p->ranges[i].m_first - p->ranges[i - 1].m_last - 1 > than_this) return 1;
  return 0;
}
EXPORT int CSharp_Emdros_SetOfMonads_isEmpty(SetOfMonads* p) { return p->ranges.empty(); }
EXPORT void CSharp_Emdros_SetOfMonads_removeMSE(SetOfMonads* p, MonadSetElement* mse) {
  SetOfMonads o;
  o.add(mse->m_first, mse->m_last);
  p->difference(o);
}
// True where Sm lies in a gap between the set's ranges; m is then the gap's last monad.
EXPORT int CSharp_Emdros_SetOfMonads_gapExists(SetOfMonads* p, int Sm, int* m) {
  for (size_t i = 1; i < p->ranges.size(); ++i)
    if (p->ranges[i - 1].m_last < Sm && Sm < p->ranges[i].m_first) { *m = p->ranges[i].m_first - 1; return 1; }
  return 0;
}
EXPORT void CSharp_Emdros_SetOfMonads_offset(SetOfMonads* p, int m) {
  for (MonadSetElement& r : p->ranges) { r.m_first += m; r.m_last += m; }
}
EXPORT void CSharp_Emdros_SetOfMonads_clear(SetOfMonads* p) { p->ranges.clear(); }
// A copy of the set with first-last inserted.
EXPORT void* CSharp_Emdros_SetOfMonads_fillInsertRange(SetOfMonads* p, int first, int last) {
  if (bad_range(first, last)) return nullptr;
  SetOfMonads* som = new SetOfMonads(*p);
  som->add(first, last);
  return som;
}
EXPORT char* CSharp_Emdros_SetOfMonads_toCompactString(SetOfMonads* p) { return ret_string(compact(*p, 0)); }
EXPORT void CSharp_Emdros_SetOfMonads_fromCompactString(SetOfMonads* p, const char* s) { parse_or_raise(p, str(s), true, 0); }
EXPORT char* CSharp_Emdros_SetOfMonads_toCompactStringFM(SetOfMonads* p) { return ret_string(compact(*p, p->first())); }
EXPORT void CSharp_Emdros_SetOfMonads_fromCompactStringFM(SetOfMonads* p, const char* s, int first_monad) {
  parse_or_raise(p, str(s), true, first_monad);
}
EXPORT int CSharp_Emdros_SetOfMonads_hasOnlyOneMSE(SetOfMonads* p) { return p->ranges.size() == 1; }
// A copy of the set in which every gap shorter than min_gap monads is filled.
EXPORT void* CSharp_Emdros_SetOfMonads_fillGaps(SetOfMonads* p, int min_gap) {
  SetOfMonads* som = new SetOfMonads(*p);
  for (size_t i = 1; i < p->ranges.size(); ++i)
    if (p->ranges[i].m_first - p->ranges[i - 1].m_last - 1 < min_gap)
      som->add(p->ranges[i - 1].m_last, p->ranges[i].m_first);
  return som;
}

EXPORT void* CSharp_Emdros_fill_with_largest_proximity(SetOfMonads* som, int p, int fm, int lm) {
  SetOfMonads* result = new SetOfMonads();
  for (const MonadSetElement& r : som->ranges) {
    int first = std::max(fm, r.m_first - p), last = std::min(lm, r.m_last + p);
    if (first <= last) result->add(first, last);
  }
  return result;
}

// ---- iterators -----------------------------------------------------------------------------

struct SOMConstIterator {
  const SetOfMonads* som = nullptr;
  size_t i = 0;
};

EXPORT void* CSharp_Emdros_SetOfMonads_const_iterator(SetOfMonads* p) { return new SOMConstIterator{p, 0}; }
EXPORT void* CSharp_Emdros_new_SOMConstIterator__SWIG_0() { return new SOMConstIterator(); }
EXPORT void* CSharp_Emdros_new_SOMConstIterator__SWIG_1(SOMConstIterator* other) { return new SOMConstIterator(*other); }
EXPORT void CSharp_Emdros_delete_SOMConstIterator(SOMConstIterator* p) { delete p; }
EXPORT int CSharp_Emdros_SOMConstIterator_hasNext(SOMConstIterator* p) { return p->som && p->i < p->som->ranges.size(); }
EXPORT const MonadSetElement* CSharp_Emdros_SOMConstIterator_current(SOMConstIterator* p) {
  if (!CSharp_Emdros_SOMConstIterator_hasNext(p)) { raise("SOMConstIterator: past the end"); return nullptr; }
  return &p->som->ranges[p->i];
}
EXPORT const MonadSetElement* CSharp_Emdros_SOMConstIterator_next(SOMConstIterator* p) {
  const MonadSetElement* r = CSharp_Emdros_SOMConstIterator_current(p);
  if (r) ++p->i;
  return r;
}

struct SOMConstMonadIterator {
  const SetOfMonads* som = nullptr;
  size_t i = 0;
  int m = 0;
};

EXPORT void* CSharp_Emdros_new_SOMConstMonadIterator__SWIG_0() { return new SOMConstMonadIterator(); }
EXPORT void* CSharp_Emdros_new_SOMConstMonadIterator__SWIG_1(SetOfMonads* som) {
  return new SOMConstMonadIterator{som, 0, som->first()};
}
EXPORT void* CSharp_Emdros_new_SOMConstMonadIterator__SWIG_2(SOMConstMonadIterator* other) { return new SOMConstMonadIterator(*other); }
EXPORT void CSharp_Emdros_delete_SOMConstMonadIterator(SOMConstMonadIterator* p) { delete p; }
EXPORT int CSharp_Emdros_SOMConstMonadIterator_hasNext(SOMConstMonadIterator* p) { return p->som && p->i < p->som->ranges.size(); }
EXPORT int CSharp_Emdros_SOMConstMonadIterator_current(SOMConstMonadIterator* p) {
  if (!CSharp_Emdros_SOMConstMonadIterator_hasNext(p)) { raise("SOMConstMonadIterator: past the end"); return 0; }
  return p->m;
}
EXPORT int CSharp_Emdros_SOMConstMonadIterator_next(SOMConstMonadIterator* p) {
  int m = CSharp_Emdros_SOMConstMonadIterator_current(p);
  if (!CSharp_Emdros_SOMConstMonadIterator_hasNext(p)) return m;
  if (p->m < p->som->ranges[p->i].m_last) ++p->m;
  else if (++p->i < p->som->ranges.size()) p->m = p->som->ranges[p->i].m_first;
  return m;
}
