/*
 * Builds a small corpus and checks how query results are read, counted, flattened, printed and
 * streamed. A sheaf holds straws, a straw holds matched objects, and each matched object holds an
 * inner sheaf for the blocks nested inside its query block. Corpus creates the phrases first, as
 * id_d 1 and 2. The words follow as id_d 3 to 7, one per monad, with n = 0, 10, 20, 30, 40.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Xml;
using Xunit;

namespace Emdros.Tests {

public class ResultTests {
  // Two phrases over five words; the second phrase holds the words 4-5.
  static Session Corpus(string name, eOutputKind kind = eOutputKind.kOKConsole) {
    Session s = new Session(name, kind);
    s.Run("CREATE OBJECT TYPE [phrase kind : string] GO CREATE OBJECT TYPE [word surface : string; n : integer] GO");
    s.Run("CREATE OBJECT FROM MONADS = { 1-3 } [phrase kind := \"NP\"] GO CREATE OBJECT FROM MONADS = { 4-5 } [phrase kind := \"VP\"] GO");
    string[] words = { "the", "old", "man", "sat", "down" };
    for (int i = 0; i < words.Length; ++i)
      s.Run("CREATE OBJECT FROM MONADS = { " + (i + 1) + " } [word surface := \"" + words[i] + "\"; n := " + (i * 10) + "] GO");
    return s;
  }

  /// <summary>
  /// Only the VP over 4-5 holds a word with n 30; FOCUS marks that word, and GET picks the features
  /// each object carries.
  /// </summary>
  const string Nested = "SELECT ALL OBJECTS WHERE [phrase GET kind [word FOCUS n = 30 GET surface, n]] GO";

  [Fact]
  public void ReadNestedResult() {
    Session s = Corpus("results-read");
    MQLResult result = s.Run(Nested);
    Assert.True(result.isSheaf());
    Sheaf sheaf = result.getSheaf();
    Assert.False(sheaf.isFail());

    List<string> seen = new List<string>();
    SheafConstIterator straws = sheaf.const_iterator();
    while (straws.hasNext()) {
      StrawConstIterator objects = straws.next().const_iterator();
      while (objects.hasNext()) {
        MatchedObject phrase = objects.next();
        Assert.Equal("phrase", phrase.getObjectTypeName());
        Assert.True(phrase.isID_D());
        Assert.Equal(eMOKind.kMOKID_D, phrase.getKind());
        Assert.False(phrase.getFocus());
        Assert.Equal("{ 4-5 }", phrase.getMonads().toString());
        // Index 0 is the first feature in the phrase's GET list.
        Assert.Equal("VP", phrase.getFeatureAsString(0));
        Assert.False(phrase.sheafIsEmpty());

        // The phrase's inner sheaf has one straw, and its first object is the matching word.
        MatchedObject word = phrase.getSheaf().const_iterator().next().const_iterator().next();
        Assert.True(word.getFocus());
        Assert.Equal(2u, word.getNoOfEMdFValues());
        Assert.Equal("sat", word.getEMdFValue("surface").toString());
        Assert.Equal(30, word.getFeatureAsLong(word.getEMdFValueIndex("n")));
        // Feature lookup by name ignores case, and index 1 is n, the second GET feature.
        Assert.Equal("sat", word.getEMdFValue("Surface").toString());
        Assert.Equal("30", word.getEMdFValue(1).toString());
        List<string> features = new List<string>();
        StringListConstIterator names = word.getFeatureList().const_iterator();
        while (names.hasNext()) features.Add(names.next());
        Assert.Equal(new List<string> { "surface", "n" }, features);
        Assert.True(word.sheafIsEmpty());
        seen.Add(phrase.getID_D() + ":" + word.getID_D());
      }
    }
    // Exactly one phrase and word pair matched: VP id 2 with sat id 6.
    Assert.Equal(new List<string> { "2:6" }, seen);
  }

  [Fact]
  public void CountsAndMonads() {
    Session s = Corpus("results-counts");
    Sheaf sheaf = s.Run("SELECT ALL OBJECTS WHERE [phrase [word FOCUS]] GO").getSheaf();
    // A straw for each phrase, and in it one for each of its words.
    Assert.Equal(2 + 3 + 2, sheaf.countStraws());
    // 7 objects are 2 phrases plus 5 words; with true, only the 5 FOCUS words count, so no phrase
    // does.
    Assert.Equal(7, sheaf.countObjects(false));
    Assert.Equal(5, sheaf.countObjects(true));
    Assert.Equal(2, sheaf.countObjectsFromObjectType("phrase", false));
    // Type names are matched without regard to case.
    Assert.Equal(2, sheaf.countObjectsFromObjectType("Phrase", false));
    Assert.Equal(0, sheaf.countObjectsFromObjectType("phrase", true));

    Straw first = sheaf.const_iterator().next();
    // The first straw holds NP and its three words, so it has 4 objects and 4 straws, and its last
    // monad is 3.
    Assert.Equal(4, first.countObjects(false));
    Assert.Equal(3, first.countObjectsFromObjectType("word", true));
    Assert.Equal(4, first.countStraws());
    Assert.Equal(3, first.getLast());

    SheafIterator it = sheaf.iterator();
    // next moves past the first straw, so current then gives the second, whose first object is the
    // VP.
    it.next();
    MatchedObject vp = it.current().const_iterator().current();
    Assert.Equal(3, vp.countObjects(false));
    Assert.Equal(2, vp.countObjectsFromObjectType("word", false));
    Assert.Equal(2, vp.countStraws());

    Assert.Equal("{ 1-5 }", sheaf.getSOM(false).toString());
    // The set starts with monad 9, and getSOM adds the VP's monads 4-5 to it instead of replacing
    // them.
    SetOfMonads som = new SetOfMonads(9);
    vp.getSOM(som, true);
    Assert.Equal("{ 4-5, 9 }", som.toString());
    som.clear();
    first.getSOM(som, false);
    Assert.Equal("{ 1-3 }", som.toString());
    // Only that a null first argument does not throw is checked.
    sheaf.harvestMarks(null, true);
  }

  [Fact]
  public void QueryThatMatchesNothingGivesFailedSheaf() {
    Session s = Corpus("results-fail");
    // Within 1-4 the VP over 4-5 is not included, and the NP holds no sat, so the sheaf is failed;
    // within 4-5 the VP matches.
    Sheaf sheaf = s.Run("SELECT ALL OBJECTS IN { 1-4 } WHERE [phrase [word surface = \"sat\"]] GO").getSheaf();
    Assert.True(sheaf.isFail());
    Assert.False(sheaf.const_iterator().hasNext());
    // Calling next on an iterator with nothing left throws ApplicationException.
    Assert.Throws<ApplicationException>(() => sheaf.const_iterator().next());
    Assert.False(s.Run("SELECT ALL OBJECTS IN { 4-5 } WHERE [phrase [word surface = \"sat\"]] GO").getSheaf().isFail());
  }

  [Fact]
  public void GetObjectsAndFlattenGiveFlatSheaf() {
    Session s = Corpus("results-flat");
    MQLResult got = s.Run("GET OBJECTS HAVING MONADS IN { 3-4 } [word GET surface] GO");
    Assert.True(got.isFlatSheaf());
    // A flat sheaf result has no nested sheaf, so getSheaf is null.
    Assert.Null(got.getSheaf());
    Assert.Equal("// < word: [word 5 { 3 } (surface=\"man\")] [word 6 { 4 } (surface=\"sat\")] >\n",
      CapturedOutput.Of(() => got.csout(s.EE.pOut)));

    MQLResult selected = s.Run("SELECT ALL OBJECTS IN { 4-5 } WHERE [phrase [word]] GO");
    // flatten turns a nested sheaf into objects grouped by type; the second call on the now-flat
    // result returns false.
    Assert.True(selected.flatten());
    Assert.True(selected.isFlatSheaf());
    Assert.NotNull(selected.getFlatSheaf());
    Assert.Equal("// < phrase: [phrase 2 { 4-5 } ()] > < word: [word 6 { 4 } ()] [word 7 { 5 } ()] >\n",
      CapturedOutput.Of(() => selected.csout(s.EE.pOut)));
    Assert.False(selected.flatten());

    MQLResult onlyWords = s.Run("SELECT ALL OBJECTS IN { 4-5 } WHERE [phrase [word]] GO");
    StringList types = new StringList();
    types.addStringBack("Word");
    // With a type list, only those types are kept; Word matches word regardless of case.
    Assert.True(onlyWords.flatten(types, s.DB));
    Assert.Equal("// < word: [word 6 { 4 } ()] [word 7 { 5 } ()] >\n", CapturedOutput.Of(() => onlyWords.csout(s.EE.pOut)));
  }

  // Reads the XML with the printed DTD as its document type, and fails where it does not follow it.
  static void ValidXml(string xml, string root, string dtd) {
    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, ValidationType = ValidationType.DTD };
    // Rethrowing from the handler turns any validation problem into a test failure.
    settings.ValidationEventHandler += (sender, e) => throw e.Exception;
    // The printed DTD goes in as the internal subset of a DOCTYPE naming the expected root
    // element.
    using (XmlReader reader = XmlReader.Create(new StringReader("<!DOCTYPE " + root + " [\n" + dtd + "]>\n" + xml), settings))
      while (reader.Read()) { }
  }

  [Fact]
  public void PrintResultsInEachKind() {
    Session s = Corpus("results-print");
    // A statement's result lasts until the environment runs the next one.
    MQLResult sheaf = s.Run("SELECT ALL OBJECTS IN { 4-5 } WHERE [phrase GET kind [word FOCUS n = 40 GET surface]] GO");

    // In console form, < > pairs nest sheaves and straws, each object shows type, id_d, monads and
    // features, and focus objects are marked.
    Assert.Equal("// < < [phrase 2 { 4-5 } (kind=\"VP\") < < [word 7 { 5 } focus (surface=\"down\")] > >] > >\n",
      CapturedOutput.Of(() => sheaf.csout(CapturedOutput.Output(eOutputKind.kOKConsole))));
    Assert.Equal("<sheaf><straw><matched_object object_type_name=\"phrase\" id_d=\"2\" focus=\"false\">" +
      "<monad_set><mse first=\"4\" last=\"5\"/></monad_set><features><feature feature_name=\"kind\">VP</feature></features>" +
      "<sheaf><straw><matched_object object_type_name=\"word\" id_d=\"7\" focus=\"true\"><monad_set><mse first=\"5\" last=\"5\"/></monad_set>" +
      "<features><feature feature_name=\"surface\">down</feature></features></matched_object></straw></sheaf>" +
      "</matched_object></straw></sheaf>\n",
      CapturedOutput.Of(() => sheaf.csout(CapturedOutput.Output(eOutputKind.kOKXML))));
    Assert.Equal("{\"sheaf\":[[{\"object_type_name\":\"phrase\",\"id_d\":2,\"focus\":false,\"monads\":[{\"first\":4,\"last\":5}]," +
      "\"features\":{\"kind\":\"VP\"},\"sheaf\":{\"sheaf\":[[{\"object_type_name\":\"word\",\"id_d\":7,\"focus\":true," +
      "\"monads\":[{\"first\":5,\"last\":5}],\"features\":{\"surface\":\"down\"}}]]}}]]}\n",
      CapturedOutput.Of(() => sheaf.csout(CapturedOutput.Output(eOutputKind.kOKJSON))));

    MQLResult table = s.Run("SELECT OBJECT TYPES GO");
    Assert.Equal("object type name\nphrase\nword\n", CapturedOutput.Of(() => table.csout(CapturedOutput.Output(eOutputKind.kOKConsole))));
    Assert.Equal("<table><header><column>object type name</column></header><row><value>phrase</value></row><row><value>word</value></row></table>\n",
      CapturedOutput.Of(() => table.csout(CapturedOutput.Output(eOutputKind.kOKXML))));
    Assert.Equal("{\"header\":[\"object type name\"],\"rows\":[[\"phrase\"],[\"word\"]]}\n",
      CapturedOutput.Of(() => table.csout(CapturedOutput.Output(eOutputKind.kOKJSON))));

    string dtd = CapturedOutput.Of(() => MQLResult.printDTD(s.EE.pOut));
    // Both printDTD calls give the same DTD, which validates table, sheaf and flat_sheaf documents
    // below.
    Assert.Equal(dtd, CapturedOutput.Of(() => Sheaf.printDTD(s.EE.pOut)));
    ValidXml(CapturedOutput.Of(() => table.csout(CapturedOutput.Output(eOutputKind.kOKXML))), "table", dtd);
    MQLResult nested = s.Run("SELECT ALL OBJECTS WHERE [phrase GET kind [word GET surface, n]] GO");
    ValidXml(CapturedOutput.Of(() => nested.csout(CapturedOutput.Output(eOutputKind.kOKXML))), "sheaf", dtd);
    // Parsing throws if the printed JSON is not well formed.
    JsonDocument.Parse(CapturedOutput.Of(() => nested.csout(CapturedOutput.Output(eOutputKind.kOKJSON))));
    Assert.True(nested.flatten());
    ValidXml(CapturedOutput.Of(() => nested.csout(CapturedOutput.Output(eOutputKind.kOKXML))), "flat_sheaf", dtd);
    JsonDocument.Parse(CapturedOutput.Of(() => nested.csout(CapturedOutput.Output(eOutputKind.kOKJSON))));
    // No word has n 99, so the sheaf is failed and prints as null.
    Assert.Equal("{\"sheaf\":null}", CapturedOutput.Of(() =>
      s.Run("SELECT ALL OBJECTS WHERE [word n = 99] GO").getSheaf().printJSON(s.EE.pOut)));
  }

  [Fact]
  public void StreamResultsThroughCallback() {
    Session s = Corpus("results-stream");
    MQLResultCallbackOutput callback = new MQLResultCallbackOutput(s.EE, true);
    bool bResult = false;
    // With the callback, each statement's result is printed as one line, in statement order.
    string printed = CapturedOutput.Of(() =>
      csemdros.mqlExecuteString(s.EE, "SELECT ALL OBJECTS WHERE [word n = 0 GET surface] GO SELECT ALL OBJECTS WHERE [phrase] GO", ref bResult, true, true, callback));
    Assert.True(bResult);
    Assert.Equal("// < < [word 3 { 1 } (surface=\"the\")] > >\n// < < [phrase 1 { 1-3 } ()] > < [phrase 2 { 4-5 } ()] > >\n", printed);
    // Afterward the current statement is the second SELECT, whose sheaf has one straw per phrase.
    Assert.Equal(2, s.EE.pStatement.getResult().getSheaf().countStraws());
  }
}

}
