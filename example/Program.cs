using System;
using Emdros;

// A short tour of the binding: sets of monads, queries over a database and their results,
// full-text search and rendering.
class Program {
  static void Main() {
    EMdFOutput output = new EMdFOutput(eCharsets.kCSUTF8, csemdros.KSTDOUT, eOutputKind.kOKConsole);

    // Sets of monads: two sets, combined.
    SetOfMonads a = new SetOfMonads(1, 3);
    a.add(10, 12);
    SetOfMonads b = new SetOfMonads("2-5,11");
    a.unionWith(b);
    Say("Union: ");
    a.printConsole(output);
    Console.WriteLine();

    // Queries: a type and a few objects, then a query's result.
    // The environment only points at the database and the output: keep both while it is in use.
    SQLite3EMdFDB db = new SQLite3EMdFDB("example", "");
    MQLExecEnv ee = new MQLExecEnv(db, output);
    Run(ee, "CREATE OBJECT TYPE [word surface : string; pos : string] GO");
    string[] words = { "In", "the", "beginning", "was", "the", "word" };
    for (int i = 0; i < words.Length; ++i) {
      string pos = i == 1 || i == 4 ? "article" : "other";
      Run(ee, "CREATE OBJECT FROM MONADS = { " + (i + 1) + " } [word surface := \"" + words[i] + "\"; pos := \"" + pos + "\"] GO");
    }
    Say("Articles:\n");
    MQLResult result = Run(ee, "SELECT ALL OBJECTS WHERE [word pos = \"article\" GET surface] GO");
    result.csout(output);

    // Results: walk the sheaf's straws and read each matched object's features.
    Sheaf sheaf = result.getSheaf();
    SheafConstIterator straws = sheaf.const_iterator();
    while (straws.hasNext()) {
      StrawConstIterator objects = straws.next().const_iterator();
      while (objects.hasNext()) {
        MatchedObject mo = objects.next();
        Say(mo.getObjectTypeName() + " " + mo.getID_D() + " at " + mo.getMonads().toString() + ": surface = " + mo.getEMdFValue("surface").toString() + "\n");
      }
    }
    Say("The same sheaf as XML:\n");
    sheaf.printXML(new EMdFOutput(eCharsets.kCSUTF8, csemdros.KSTDOUT, eOutputKind.kOKXML));
    Say("\n");

    Say("A query with a syntax error:\n");
    bool bResult = false;
    csemdros.mqlExecuteString(ee, "SELECT WORDS GO", ref bResult, true, true);

    // Full-text search: three bookcases of words, searched for two words near each other.
    Run(ee, "CREATE OBJECT TYPE [bookcase] GO");
    Run(ee, "CREATE OBJECT FROM MONADS = { 1-2 } [bookcase] GO CREATE OBJECT FROM MONADS = { 3-4 } [bookcase] GO CREATE OBJECT FROM MONADS = { 5-6 } [bookcase] GO");
    StringList filters = new StringList();
    filters.addStringBack("lowercase");
    EmdrosEnv env = new EmdrosEnv(eOutputKind.kOKConsole, eCharsets.kCSUTF8, "localhost", "", "", "example", eBackendKind.kSQLite3);
    BookcaseHitList hits = new BookcaseHitList();
    csemdros.harvestFTSNonGoogle(env, "bookcase", "word", "surface", new SetOfMonads(1, 6), "THE word", 1, csemdros.stringFilterFactory(filters), false, "", hits);
    Say("Hits of 'THE word':\n");
    BookcaseHitListConstIterator it = hits.const_iterator();
    while (it.hasNext()) {
      BookcaseHit hit = it.next();
      Say("bookcase " + hit.m_bookcase_fm + "-" + hit.m_bookcase_lm + ", hit at monad " + hit.m_hit_fm + "\n");
    }

    // Rendering: the stored words of monads 2-4 as a document.
    RenderObjects render = new RenderObjects(env, "example", "{\"plain\": {\"word\": [\"surface\"]}}", "plain");
    render.process(2, 4);
    Say("Rendered monads 2-4:\n" + render.getDocument());
    GC.KeepAlive(db);
  }

  static MQLResult Run(MQLExecEnv ee, string query) {
    bool bResult = false;
    csemdros.mqlExecuteString(ee, query, ref bResult, false, true);
    return ee.pStatement.getResult();
  }

  // Console text and the native output share standard output: flush before the native side writes.
  static void Say(string text) {
    Console.Write(text);
    Console.Out.Flush();
  }
}
