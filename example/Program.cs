using System;
using Emdros;

// A short tour of the binding: sets of monads, queries over a database and their results.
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
    MQLExecEnv ee = new MQLExecEnv(new SQLite3EMdFDB("example", ""), output);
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
