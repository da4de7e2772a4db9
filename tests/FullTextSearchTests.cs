/*
 * Exercises full-text search over a small SQLite database: tokenizing text through filter chains
 * built by the factory or from JSON, indexing verses into a second database, and harvesting hits
 * with proximity and exclusion. It also combines, filters and pages hit lists. Each hit is
 * compared as a "first-last:hit" string, so a single list assertion checks both order and values.
 * Each test that needs data builds its own database under its own name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Emdros.Tests {

public class FullTextSearchTests {
  /// <summary>
  /// Drains a fresh iterator with hasNext and next, so the items come back in list order.
  /// </summary>
  static List<string> Strings(StringList list) {
    List<string> items = new List<string>();
    StringListConstIterator it = list.const_iterator();
    while (it.hasNext()) items.Add(it.next());
    return items;
  }

  static List<string> Tokens(string text, EmdrosFTSStringFilter filter) {
    return Strings(csemdros.harvestFTSTokenize(text, filter));
  }

  static StringList List(params string[] items) {
    StringList list = new StringList();
    foreach (string item in items) list.addStringBack(item);
    return list;
  }

  /// <summary>
  /// Formats each hit as bookcase first monad, last monad and hit monad, so 5-9:7 is a hit at monad
  /// 7 in the verse spanning 5 to 9.
  /// </summary>
  static List<string> Hits(BookcaseHitListConstIterator it) {
    List<string> hits = new List<string>();
    while (it.hasNext()) {
      BookcaseHit hit = it.next();
      hits.Add(hit.m_bookcase_fm + "-" + hit.m_bookcase_lm + ":" + hit.m_hit_fm);
    }
    return hits;
  }

  // Three verses of words: 1-4, 5-9 and 10-12.
  static EmdrosEnv Bookcases(string name) {
    // Word i gets monad i+1 and lemma "w" plus that number, so "Love" sits at monad 5 with lemma
    // w5 and "the" at monad 6 with lemma w6.
    Session s = new Session(name);
    s.Run("CREATE OBJECT TYPE [verse] GO CREATE OBJECT TYPE [word surface : string; lemma : string] GO");
    s.Run("CREATE OBJECT FROM MONADS = { 1-4 } [verse] GO CREATE OBJECT FROM MONADS = { 5-9 } [verse] GO CREATE OBJECT FROM MONADS = { 10-12 } [verse] GO");
    string[] words = { "The", "Lord", "is", "good.", "Love", "the", "Lord", "thy", "God!", "God", "is", "love" };
    for (int i = 0; i < words.Length; ++i)
      s.Run("CREATE OBJECT FROM MONADS = { " + (i + 1) + " } [word surface := \"" + words[i] + "\"; lemma := \"w" + (i + 1) + "\"] GO");
    // The harvest calls take this separate environment opened on the same database name.
    return new EmdrosEnv(eOutputKind.kOKConsole, eCharsets.kCSUTF8, "localhost", "", "", name, eBackendKind.kSQLite3);
  }

  static EmdrosFTSStringFilter Normalizer() {
    // Strips punctuation, lowercases and drops tokens left empty, so "God!" becomes "god" and
    // "good." becomes "good".
    return csemdros.stringFilterFactory(List("stripchars", "lowercase", "blockempty"));
  }

  [Fact]
  public void FilterChainTokenizesText() {
    // "stopwords" takes the following names "the" and "a" as its words; "The" is lowercased before
    // the stopword check, so it is dropped, and "--" is stripped to nothing and then blocked.
    EmdrosFTSStringFilter filter = csemdros.stringFilterFactory(List("stripchars", "lowercase", "stopwords", "the", "a", "blockempty"));
    Assert.Equal(new List<string> { "lord", "is", "good" }, Tokens("The  Lord is -- good!", filter));
  }

  [Fact]
  public void EachFilterRule() {
    Assert.Equal(new List<string> { "abc" }, Tokens("AbC", new SFLowerCase()));
    Assert.Equal(new List<string> { "ABC" }, Tokens("AbC", new SFUpperCase()));
    Assert.Equal(new List<string> { "ab" }, Tokens("a.b!", new SFStripChars()));
    // With explicit characters only x and ! are stripped, so the interior dot survives.
    Assert.Equal(new List<string> { "a.b" }, Tokens("xa.bx!", new SFStripChars("x!")));
    Assert.Equal(new List<string> { "colour", "colourcolour" }, Tokens("color colorcolor", new SFReplaceString("color", "colour")));
    Assert.Equal(new List<string> { "x" }, Tokens("a x an", new SFStopWords(List("a", "an"))));
    // Without blockempty an all-punctuation token stays as one empty string; with blockempty it is
    // removed.
    Assert.Equal(new List<string> { "" }, Tokens("--", new SFStripChars()));
    Assert.Empty(Tokens("--", csemdros.stringFilterFactory(List("stripchars", "blockempty"))));
    // The replacement empties "a", which blockempty then drops, while "-" is kept because nothing
    // strips it.
    Assert.Equal(new List<string> { "-", "b" }, Tokens("a - b", csemdros.stringFilterFactory(List("replacestring", "a", "", "blockempty"))));
  }

  [Fact]
  public void FactoryRejectsWhatItCannotBuild() {
    // An unknown name, a replacestring lacking its second argument, or a name that is not a filter
    // each makes the factory return null.
    Assert.Null(csemdros.stringFilterFactory(List("lowercase", "reverse")));
    Assert.Null(csemdros.stringFilterFactory(List("replacestring", "only-one")));
    Assert.Null(csemdros.stringFilterFactory(List("lowercase", "extra")));
  }

  [Fact]
  public void FiltersFromJson() {
    string json = "{\"plain\": [\"lowercase\"], \"strict\": [\"stripchars\", \"uppercase\"]}";
    bool bResult = false;
    Assert.Equal(new List<string> { "AB" }, Tokens("a.b", csemdros.stringFilterFactoryJSONString(json, ref bResult, "", "strict")));
    Assert.True(bResult);
    // Without a chain name the result lowercases but keeps the dot, which matches the plain chain.
    Assert.Equal(new List<string> { "a.b" }, Tokens("A.B", csemdros.stringFilterFactoryJSONString(json, ref bResult, "")));

    JSONValue value = csemdros.readAndParseJSONFromString(json, "");
    Assert.Equal(new List<string> { "AB" }, Tokens("a.b", csemdros.stringFilterFactoryJSONValue(value, ref bResult, "", "strict")));
    Assert.NotNull(csemdros.stringFilterFactoryJSONValue(value, ref bResult, ""));

    string path = Path.GetTempFileName();
    File.WriteAllText(path, json);
    Assert.NotNull(csemdros.stringFilterFactoryJSONFileName(path, ref bResult, "", "plain"));
    Assert.True(bResult);
    Assert.NotNull(csemdros.stringFilterFactoryJSONFileName(path, ref bResult, ""));
    Assert.NotNull(csemdros.readAndParseJSONFromFile(path, ""));
    File.Delete(path);

    // Once the file is deleted the read fails; bResult is reset to true before each later call to
    // show that the call itself writes false.
    Assert.Null(csemdros.stringFilterFactoryJSONFileName(path, ref bResult, ""));
    Assert.False(bResult);
    bResult = true;
    Assert.Null(csemdros.stringFilterFactoryJSONString("{\"plain\": [\"lowercase\"", ref bResult, ""));
    Assert.False(bResult);
    bResult = true;
    Assert.Null(csemdros.stringFilterFactoryJSONString(json, ref bResult, "", "missing"));
    Assert.False(bResult);
    bResult = true;
    Assert.Null(csemdros.stringFilterFactoryJSONString("{\"odd\": [\"sideways\"]}", ref bResult, ""));
    Assert.False(bResult);
    Assert.Null(csemdros.readAndParseJSONFromString("[1, 2", ""));
    Assert.Null(csemdros.readAndParseJSONFromFile(path, ""));
  }

  [Fact]
  public void IndexBookcases() {
    // The indexer reads from the source and writes MQL for the target to standard output, which is
    // captured here.
    EmdrosEnv source = Bookcases("fts-index-source");
    EmdrosEnv target = new EmdrosEnv(eOutputKind.kOKConsole, eCharsets.kCSUTF8, "", "", "", "fts-index-target", eBackendKind.kSQLite3);
    BookcaseIndexer indexer = new BookcaseIndexer(source, target, csemdros.KSTDOUT, "verse", "word", "surface", Normalizer());
    string written = CapturedOutput.Of(() => Assert.True(indexer.process(new SetOfMonads(5, 12))));
    // Monads 5-12 cover the second and third verses only, so the first verse's span never appears,
    // and "God!" at monad 9 is written normalized.
    Assert.Contains("CREATE OBJECT FROM MONADS = { 9 } [word surface := \"god\";] GO", written);
    Assert.DoesNotContain("{ 1-4 }", written);

    BookcaseHitList hits = new BookcaseHitList();
    Assert.True(csemdros.harvestFTS(target, "verse", "word", "surface", new SetOfMonads(1, 20), List("god"), 0, false, "", hits));
    // Both verses holding a god word are found, at monads 9 and 10.
    Assert.Equal(new List<string> { "5-9:9", "10-12:10" }, Hits(hits.const_iterator()));

    Assert.True(indexer.process(new SetOfMonads(1, 4), true));
    BookcaseIndexer unknown = new BookcaseIndexer(source, target, null, "chapter", "word", "surface", null);
    // An object type unknown to the source makes process return false, and the error message names
    // that type.
    Assert.False(unknown.process(new SetOfMonads(1, 4)));
    Assert.Contains("chapter", unknown.errorMessage());
  }

  [Fact]
  public void SearchBookcases() {
    EmdrosEnv env = Bookcases("fts-search");
    BookcaseHitList hits = new BookcaseHitList();
    // "LORD the" is normalized to "lord the"; the first verse has The at 1 and Lord at 2, the
    // second the at 6 and Lord at 7, so each hit is reported at the lord monad.
    Assert.True(csemdros.harvestFTSNonGoogle(env, "verse", "word", "surface", new SetOfMonads(1, 12), "LORD the", 1, Normalizer(), false, "", hits));
    Assert.Equal(new List<string> { "1-4:2", "5-9:7" }, Hits(hits.const_iterator()));
  }

  [Fact]
  public void SearchRules() {
    EmdrosEnv env = Bookcases("fts-rules");
    SetOfMonads all = new SetOfMonads(1, 12);

    // Proximity: "god" and "love" lie 4 monads apart in the second verse, 2 in the third.
    BookcaseHitList near = new BookcaseHitList();
    csemdros.harvestFTSNonGoogle_with_version(env, 2, "verse", "word", "surface", all, "god love", 2, Normalizer(), false, "", near);
    // Only the third verse is within distance 2, and its hit is reported at god's monad 10.
    Assert.Equal(new List<string> { "10-12:10" }, Hits(near.const_iterator()));
    BookcaseHitList wide = new BookcaseHitList();
    // No filter runs here, so terms match surface text exactly: Love at 5 and Lord at 7 in the
    // second verse, while the third verse's lowercase love does not match.
    csemdros.harvestFTS_with_version(env, 2, "verse", "word", "surface", all, List("Love", "Lord"), 2, false, "", wide);
    Assert.Equal(new List<string> { "5-9:5" }, Hits(wide.const_iterator()));

    // One hit a bookcase; the substrate limits the bookcases.
    BookcaseHitList single = new BookcaseHitList();
    csemdros.harvestFTS(env, "verse", "word", "lemma,surface", all, List("w6"), 0, true, "", single);
    BookcaseHarvester harvester = new BookcaseHarvester(env, "verse", "word", "surface");
    // Surface "the" matches only monad 6 because "The" at monad 1 differs in case, so the list
    // still holds just one hit.
    harvester.process(new SetOfMonads(1, 9), List("the"), 0, true, single);
    Assert.Equal(new List<string> { "5-9:6" }, Hits(single.const_iterator()));
    BookcaseHitList every = new BookcaseHitList();
    // "is" occurs at monads 3 and 11, giving two hits.
    csemdros.harvestFTSNonGoogle(env, "verse", "word", "surface", all, "is", 0, null, false, "", every);
    Assert.Equal(2, every.getHitCount());

    // The Google form drops a bookcase that holds an excluded word.
    BookcaseHitList google = new BookcaseHitList();
    Assert.True(csemdros.harvestFTSGoogle(env, "verse", "word", "surface", all, "lord -good", 10, Normalizer(), false, "", google));
    // The normalizer turns "good." at monad 4 into "good", which the exclusion matches, so only
    // the second verse remains.
    Assert.Equal(new List<string> { "5-9:7" }, Hits(google.const_iterator()));
    BookcaseHitList googleVersion = new BookcaseHitList();
    csemdros.harvestFTSGoogle_with_version(env, 2, "verse", "word", "surface", all, "lord", 10, Normalizer(), false, "", googleVersion);
    Assert.Equal(2, googleVersion.getHitCount());

    // An unknown bookcase type, word type or feature each makes the harvest return false.
    Assert.False(csemdros.harvestFTS(env, "chapter", "word", "surface", all, List("god"), 0, false, "", new BookcaseHitList()));
    Assert.False(csemdros.harvestFTSNonGoogle(env, "verse", "token", "surface", all, "god", 0, null, false, "", new BookcaseHitList()));
    Assert.False(csemdros.harvestFTS(env, "verse", "word", "colour", all, List("god"), 0, false, "", new BookcaseHitList()));

    BookcaseHitList harvested = new BookcaseHitList();
    Assert.True(harvested.harvestHits(env, "verse", "verse", "", "word", "surface", 1, 1, "Lord the", Normalizer(), 1));
    Assert.Equal(new List<string> { "1-4:2", "5-9:7" }, Hits(harvested.const_iterator()));
    Assert.True(harvested.harvestHits(env, "verse", "verse", "", "word", "surface", 0, 0));
    Assert.Equal(2, harvested.getHitCount());
  }

  /// <summary>
  /// Reads the arguments in threes as first monad, last monad and hit monad; a count that is not a
  /// multiple of three runs past the array.
  /// </summary>
  static BookcaseHitList HitList(params int[] triples) {
    BookcaseHitList list = new BookcaseHitList();
    for (int i = 0; i < triples.Length; i += 3) list.addHit(triples[i], triples[i + 1], triples[i + 2]);
    return list;
  }

  [Fact]
  public void CombineAndPageHitLists() {
    BookcaseHitList a = HitList(10, 19, 15, 1, 9, 3);
    // The merged list comes back sorted, and the duplicate 1-9:3 is kept once, so five added hits
    // give four.
    a.merge(HitList(1, 9, 3, 1, 9, 7, 20, 29, 21));
    Assert.Equal(new List<string> { "1-9:3", "1-9:7", "10-19:15", "20-29:21" }, Hits(a.const_iterator()));
    a.setMaxHitsPerPage(3);
    // Four hits at three per page give two pages; page 2 holds only the fourth hit.
    Assert.Equal(2, a.getPageCount());
    Assert.Equal(new List<string> { "20-29:21" }, Hits(a.const_iterator(2)));
  }

  [Fact]
  public void HitListRules() {
    BookcaseHitList a = HitList(1, 9, 3, 1, 9, 7, 10, 19, 15, 20, 29, 21);
    Assert.Equal(3, a.getBookcaseCount());
    // Hit 3 or 7 lies within 2 of monad 5, but neither lies within 1; in 10-19 the hit 15 lies 6
    // from 21, beyond the allowed 5.
    Assert.True(a.hasHit(1, 9, 5, 2));
    Assert.False(a.hasHit(1, 9, 5, 1));
    Assert.False(a.hasHit(10, 19, 21, 5));

    Assert.Equal(new List<string> { "1-9:3", "10-19:15", "20-29:21" }, Hits(a.removeAllButFirstHitInEachBookcase().const_iterator()));
    BookcaseHitList other = HitList(1, 9, 5, 10, 19, 12);
    // The later calls still see hit 7, so a itself keeps all four hits; with (2,2), hits 3 and 7
    // each lie 2 from other's 5, and 15 lies 3 from 12.
    Assert.Equal(new List<string> { "1-9:3", "1-9:7" }, Hits(a.removeThoseNotPresentInOther(other, 2, 2).const_iterator()));
    // With (3,0) the kept hits lie at or after other's hit by at most 3 (5 to 7, 12 to 15), while
    // 3 lies before 5.
    Assert.Equal(new List<string> { "1-9:7", "10-19:15" }, Hits(a.removeThoseNotPresentInOther(other, 3, 0).const_iterator()));

    // Copying a lets each merge_range call start from the same four hits; 20-29:21 is absent from
    // both results.
    BookcaseHitList ranged = new BookcaseHitList(a);
    ranged.merge_range(other, 2, true);
    Assert.Equal(new List<string> { "1-9:3", "1-9:5" }, Hits(ranged.const_iterator()));
    ranged = new BookcaseHitList(a);
    ranged.merge_range(other, 3, false);
    Assert.Equal(new List<string> { "1-9:3", "1-9:5", "1-9:7", "10-19:12", "10-19:15" }, Hits(ranged.const_iterator()));

    BookcaseHitList left = new BookcaseHitList(a), right = HitList(10, 19, 11, 30, 39, 31);
    // Each list keeps only bookcases the other also has: 10-19 is shared, 1-9 and 20-29 exist only
    // on the left, and 30-39 only on the right.
    left.filter_both(right);
    Assert.Equal(new List<string> { "10-19:15" }, Hits(left.const_iterator()));
    Assert.Equal(new List<string> { "10-19:11" }, Hits(right.const_iterator()));
    BookcaseHitList one = new BookcaseHitList(a);
    BookcaseHitList.filter(one, HitList(1, 9, 1));
    // The bookcase 1-9 matches, and its two hits, at 3 and 7, remain.
    Assert.Equal(2, one.getHitCount());

    // Starting at index 1 with two items gives hits 7 and 15; current does not advance, and the
    // copy resumes from the same position.
    BookcaseHitListConstIterator window = new BookcaseHitListConstIterator(a, 1, 2);
    Assert.Equal("1-9:7", window.current().m_bookcase_fm + "-" + window.current().m_bookcase_lm + ":" + window.current().m_hit_fm);
    Assert.Equal(new List<string> { "1-9:7", "10-19:15" }, Hits(new BookcaseHitListConstIterator(window)));
    Assert.Equal(4, Hits(new BookcaseHitListConstIterator(a)).Count);
    // An unbounded count from index 1 yields the remaining three hits.
    Assert.Equal(3, Hits(new BookcaseHitListConstIterator(a, 1, int.MaxValue)).Count);
    Assert.Empty(Hits(new BookcaseHitListConstIterator()));
    // A default iterator has no hits, and next on it raises the native failure as an
    // ApplicationException.
    Assert.Throws<ApplicationException>(() => new BookcaseHitListConstIterator().next());

    a.getSnippet(new BookcaseHit(1, 9, 3), "<b>", "</b>", " ", false, "", "");
    // After clearHitMap the list is empty.
    a.clearHitMap();
    Assert.True(a.empty());
  }
}

}
