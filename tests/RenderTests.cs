/*
 * Checks rendering of database objects into one line per object, driven by a JSON description of
 * which features to print, and rendering of XML through a JSON stylesheet of start and end
 * templates. Words fills a database with a verse over monads 1-3 and three words. It then opens a
 * separate EmdrosEnv on the same name, and the renderers read from that environment. The last test
 * spot-checks entity encoding, hashing, operator names, computed feature names and string
 * escaping.
 */
using System;
using Xunit;

namespace Emdros.Tests {

public class RenderTests {
  /// <summary>
  /// full prints surface and n for words and no features for verses; brief prints only n for words.
  /// </summary>
  const string FetchInfo = "{\"full\": {\"word\": [\"surface\", \"n\"], \"verse\": []}, \"brief\": {\"word\": [\"n\"]}}";

  static EmdrosEnv Words(string name) {
    Session s = new Session(name);
    s.Run("CREATE OBJECT TYPE [verse] GO CREATE OBJECT TYPE [word surface : string; n : integer] GO");
    s.Run("CREATE OBJECT FROM MONADS = { 1-3 } [verse] GO");
    // The words are created out of monad order, and c&d carries an ampersand that the rendered
    // output must escape.
    s.Run("CREATE OBJECT FROM MONADS = { 3 } [word surface := \"c&d\"; n := 3] GO CREATE OBJECT FROM MONADS = { 1 } [word surface := \"a\"; n := 1] GO");
    s.Run("CREATE OBJECT FROM MONADS = { 2 } [word surface := \"b\"; n := 2] GO");
    // The Session is dropped, and the new environment reaches the same objects by opening the
    // database name again.
    return new EmdrosEnv(eOutputKind.kOKConsole, eCharsets.kCSUTF8, "localhost", "", "", name, eBackendKind.kSQLite3);
  }

  [Fact]
  public void RenderObjectsOverRange() {
    EmdrosEnv env = Words("render-objects");
    RenderObjects render = new RenderObjects(env, "", csemdros.readAndParseJSONFromString(FetchInfo, ""), "full");
    // Over monads 2-3 the verse over 1-3 is kept whole, word a at monad 1 is left out, and &
    // becomes &amp;.
    Assert.True(render.process(2, 3));
    Assert.Equal("<verse first=\"1\" last=\"3\"/>\n<word first=\"2\" last=\"2\" surface=\"b\" n=\"2\"/>\n<word first=\"3\" last=\"3\" surface=\"c&amp;d\" n=\"3\"/>\n",
      render.getDocument());
  }

  [Fact]
  public void RenderObjectsRules() {
    EmdrosEnv env = Words("render-rules");
    bool bResult = false;
    // The first stylesheet where none is named; the JSON text form; the database by name.
    Assert.Equal("<word first=\"1\" last=\"1\" n=\"1\"/>\n",
      csemdros.render_objects(env, "render-rules", "{\"brief\": {\"word\": [\"n\"]}}", "", 1, 1, ref bResult));
    Assert.True(bResult);
    Assert.Equal("<word first=\"1\" last=\"1\" n=\"1\"/>\n",
      csemdros.render_objects(env, "", csemdros.readAndParseJSONFromString(FetchInfo, ""), "brief", 1, 1, ref bResult));
    // Over monad 3 the full stylesheet gives the verse and the one word, two non-empty lines.
    RenderObjects byText = new RenderObjects(env, "", FetchInfo);
    Assert.True(byText.process(3, 3));
    Assert.Equal(2, byText.getDocument().Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
    // clean empties the document built by process.
    byText.clean();
    Assert.Equal("", byText.getDocument());

    RenderObjects unknown = new RenderObjects(env, "", FetchInfo, "long");
    Assert.False(unknown.process(1, 3));
    Assert.Equal("unknown stylesheet 'long'", unknown.getError());
    // A stylesheet naming a missing object type, one naming a missing feature, truncated JSON text
    // and a JSON array instead of an object each make rendering fail.
    Assert.False(new RenderObjects(env, "", csemdros.readAndParseJSONFromString("{\"s\": {\"clause\": []}}", "")).process(1, 3));
    Assert.False(new RenderObjects(env, "", "{\"s\": {\"word\": [\"colour\"]}}", "s").process(1, 3));
    RenderObjects malformed = new RenderObjects(env, "", "{\"s\": ", "s");
    Assert.False(malformed.process(1, 3));
    Assert.NotEqual("", malformed.getError());
    csemdros.render_objects(env, "", "[]", "", 1, 3, ref bResult);
    Assert.False(bResult);
  }

  [Fact]
  public void RenderXmlThroughStylesheet() {
    // Each element name maps to a start and an optional end template; {pos} in a template is
    // filled from the element's pos attribute.
    JSONValue stylesheet = csemdros.readAndParseJSONFromString(
      "{\"html\": {\"w\": {\"start\": \"<span class='{pos}'>\", \"end\": \"</span>\"}, \"br\": {\"start\": \"<br>\"}}}", "");
    bool ok = false;
    // doc has no entry, so its tags vanish; text between elements passes through, the XML comment
    // is dropped, and br, with no end template, gives only its start.
    string html = csemdros.RenderXML("<?xml version='1.0'?><doc><w pos=\"noun\">man</w> <!-- x --><br/>sat</doc>", stylesheet, "html", ref ok, "");
    Assert.True(ok);
    Assert.Equal("<span class='noun'>man</span> <br>sat", html);
  }

  /// <summary>
  /// Misnested tags, an unquoted attribute, an unclosed element, an unfinished end tag and a
  /// nameless end tag each give an empty string and ok false.
  /// </summary>
  [Theory]
  [InlineData("<doc><w>man</doc></w>")]
  [InlineData("<doc><w pos=noun>man</w></doc>")]
  [InlineData("<doc>man")]
  [InlineData("<doc>man</doc")]
  [InlineData("</>")]
  public void MalformedXmlFails(string xml) {
    JSONValue stylesheet = csemdros.readAndParseJSONFromString("{\"html\": {}}", "");
    bool ok = true;
    Assert.Equal("", csemdros.RenderXML(xml, stylesheet, "html", ref ok, ""));
    Assert.False(ok);
  }

  [Fact]
  public void Utilities() {
    // ASCII passes through, and each other character becomes a decimal numeric entity.
    Assert.Equal("caf&#233; &#8364;5", csemdros.utf8ToEntity("café €5"));
    uint h = 5381;
    // The expected value is recomputed as djb2: start at 5381, then h = h * 33 + c for each
    // character in unsigned arithmetic that wraps on overflow, and finally reduce modulo the table
    // size 101.
    foreach (char c in "word") h = h * 33 + c;
    Assert.Equal((int)(h % 101), csemdros.hash_djb2("word", 101));
    Assert.Equal("<>", csemdros.getStringFromeComparisonOp(eComparisonOp.kNotEqual));
    Assert.Equal("HAS", csemdros.getStringFromeComparisonOp(eComparisonOp.kHas));
    Assert.Equal(eComputedFeatureKind.kCFKMonadCount, csemdros.getComputedFeatureKindFromComputedFeatureName("monad_count"));
    Assert.Equal(eComputedFeatureKind.kCFKNone, csemdros.getComputedFeatureKindFromComputedFeatureName("surface"));
    // The value is wrapped in double quotes after "surface = ", with each quote and backslash
    // inside it escaped by a backslash.
    Assert.Equal("surface = \"say \\\"hi\\\" \\\\ bye\"", csemdros.make_string_feature_comparison("surface", "say \"hi\" \\ bye"));
    // A null second argument is passed; the test only checks that the call does not throw.
    csemdros.process_comma_separated_string_list("a, b", null);
  }
}

}
