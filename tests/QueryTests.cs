/*
 * Runs MQL statements through the native bindings and checks their results, printed output, error
 * text and compiler stage. Session opens a database by name, puts an output and an execution
 * environment over it, and offers Run, which asserts success and returns the result, and Printed,
 * which returns the text the run printed. Each test opens its own database name. The shared-name
 * test checks that environments over one name see the same objects, and that a session on another
 * name sees no types.
 */
using System;
using System.IO;
using Xunit;

namespace Emdros.Tests {

/// <summary>
/// Opens a database by name with an environment over it, and runs query text there. It holds the
/// database and the output, which the native environment only points at.
/// </summary>
class Session {
  public readonly EMdFDB DB;
  public readonly EMdFOutput Out;
  public readonly MQLExecEnv EE;

  /// <summary>
  /// kind picks the format of the captured output that every result and error is printed to; the
  /// database is opened with an empty second argument.
  /// </summary>
  public Session(string name, eOutputKind kind = eOutputKind.kOKConsole) {
    DB = new SQLite3EMdFDB(name, "");
    Out = CapturedOutput.Output(kind);
    EE = new MQLExecEnv(DB, Out);
  }

  public MQLResult Run(string query) {
    bool bResult = false;
    // The returned flag only says the call itself went through, while bResult says whether the
    // statement compiled and ran; on failure the environment's error text becomes the assertion
    // message.
    Assert.True(csemdros.mqlExecuteString(EE, query, ref bResult, false, false));
    Assert.True(bResult, EE.pError.getError());
    // The result belongs to the environment's current statement, so it is replaced when the next
    // statement runs.
    return EE.pStatement.getResult();
  }

  /// <summary>
  /// Passing true, true makes the run print its result or error to the output, which
  /// CapturedOutput.Of returns as text; bResult is not checked here.
  /// </summary>
  public string Printed(string query) {
    bool bResult = false;
    return CapturedOutput.Of(() => csemdros.mqlExecuteString(EE, query, ref bResult, true, true));
  }
}

public class QueryTests {
  [Fact]
  public void CreateObjectsAndListTypes() {
    Session s = new Session("query-create");
    s.Run("CREATE OBJECT TYPE [word surface : string; pos : integer;] GO");
    // CREATE OBJECT gives a one-column table headed id_d holding the new object's id, so the first
    // object gets 1 and the second gets 2.
    Assert.Equal("id_d\n1\n", CapturedOutput.Of(() => s.Run("CREATE OBJECT FROM MONADS = { 1 } [word surface := \"in\"; pos := 3;] GO").csout(s.EE.pOut)));
    MQLResult second = s.Run("CREATE OBJECT FROM MONADS = { 2 } [word surface := \"the\";] GO");
    Assert.True(second.isTable());
    Assert.Equal("id_d\n2\n", CapturedOutput.Of(() => second.csout(s.EE.pOut)));
    // Two objects of one type still list that type only once.
    Assert.Equal("object type name\nword\n", s.Printed("SELECT OBJECT TYPES GO"));
  }

  [Fact]
  public void ConnectionsToOneNameShareObjects() {
    Session sqlite = new Session("query-shared");
    sqlite.Run("CREATE OBJECT TYPE [verse] GO CREATE OBJECT FROM MONADS = { 1-5 } [verse] GO");

    // These environments open the same database name with other connection classes and print
    // through the first session's output.
    PgEMdFDB pgDB = new PgEMdFDB("localhost", "user", "secret", "query-shared");
    MQLExecEnv pg = new MQLExecEnv(pgDB, sqlite.Out);
    bool bResult = false;
    // Only the kind of result is checked here, not bResult or which objects were found.
    csemdros.mqlExecuteString(pg, "GET OBJECTS HAVING MONADS IN { 3 } [verse] GO", ref bResult, false, false);
    Assert.True(pg.pStatement.getResult().isFlatSheaf());

    MySQLEMdFDB mysqlDB = new MySQLEMdFDB("localhost", "user", "secret", "query-shared");
    MQLExecEnv mysql = new MQLExecEnv(mysqlDB, sqlite.Out);
    Assert.Equal("object type name\nverse\n", CapturedOutput.Of(() => csemdros.mqlExecuteString(mysql, "SELECT OBJECT TYPES GO", ref bResult, true, true)));
    // A session on another name prints the header with no type rows.
    Assert.Equal("object type name\n", new Session("query-other").Printed("SELECT OBJECT TYPES GO"));
  }

  /// <summary>
  /// stage counts from 1 for parsing, so the environment ends at COMPILER_STAGE_PARSE + stage - 1;
  /// for example, the duplicated feature at stage 2 leaves PARSE + 1.
  /// </summary>
  [Theory]
  [InlineData("SELEKT OBJECT TYPES GO", 1, "syntax error near 'SELEKT'")]
  [InlineData("CREATE OBJECT TYPE [word surface : text] GO", 1, "syntax error near 'text'")]
  [InlineData("SELECT OBJECT TYPES", 1, "syntax error at the end of the statement")]
  [InlineData("CREATE OBJECT TYPE [word a : integer; a : string] GO", 2, "feature 'a' is given twice")]
  [InlineData("SELECT ALL OBJECTS WHERE [clause] GO", 3, "object type 'clause' does not exist")]
  [InlineData("SELECT ALL OBJECTS WHERE [phrase GET colour] GO", 3, "feature 'colour' does not exist on object type 'phrase'")]
  [InlineData("CREATE OBJECT FROM MONADS = { 1 } [phrase n := \"x\"] GO", 4, "the value assigned to feature 'n' has the wrong type")]
  [InlineData("SELECT ALL OBJECTS IN { 5-3 } WHERE [phrase] GO", 5, "bad monad range 5-3")]
  public void ErrorsStopAtTheirStage(string query, int stage, string error) {
    Session s = new Session("query-errors");
    bool bResult = true;
    // This creates phrase with the integer feature n, which the stage 3 and 4 cases query and
    // assign; its own bResult is not checked.
    csemdros.mqlExecuteString(s.EE, "CREATE OBJECT TYPE [phrase n : integer] GO", ref bResult, false, false);
    // A compile error still returns true from the call; the failure shows only in bResult, the
    // error text and the printed copy of that text followed by a newline.
    string printed = CapturedOutput.Of(() => Assert.True(csemdros.mqlExecuteString(s.EE, query, ref bResult, true, true)));
    Assert.False(bResult);
    Assert.Equal(error, s.EE.pError.getError());
    Assert.Equal(error + "\n", printed);
    Assert.Equal(csemdros.COMPILER_STAGE_PARSE + stage - 1, s.EE.nCompilerStage);
  }

  [Fact]
  public void SeveralStatementsRunUntilOneFails() {
    Session s = new Session("query-several");
    bool bResult = true;
    // The third statement uses type c, which was never created, so running stops there: a and b
    // exist, d is never made, and bResult ends false.
    csemdros.mqlExecuteString(s.EE, "CREATE OBJECT TYPE [a] GO CREATE OBJECT TYPE [b] GO CREATE OBJECT FROM MONADS = { 1 } [c] GO CREATE OBJECT TYPE [d] GO", ref bResult, false, false);
    Assert.False(bResult);
    Assert.Equal("object type name\na\nb\n", s.Printed("SELECT OBJECT TYPES GO"));
    // The stage read here comes from the SELECT that Printed just ran, which reached execution.
    Assert.Equal(csemdros.COMPILER_STAGE_EXEC, s.EE.nCompilerStage);
    // clean drops the current statement and resets the stage to NONE.
    s.EE.clean();
    Assert.Null(s.EE.pStatement);
    Assert.Equal(csemdros.COMPILER_STAGE_NONE, s.EE.nCompilerStage);
  }

  [Fact]
  public void ExecuteFile() {
    Session s = new Session("query-file");
    string path = Path.GetTempFileName();
    // The file mixes a // comment line, a statement split across lines before GO, and a statement
    // on one line.
    File.WriteAllText(path, "// a type and an object\nCREATE OBJECT TYPE [word]\nGO\nCREATE OBJECT FROM MONADS = { 4 } [word] GO\n");
    bool bResult = false;
    Assert.True(csemdros.mqlExecuteFile(s.EE, path, ref bResult, false, false));
    Assert.True(bResult);
    Assert.Equal("object type name\nword\n", s.Printed("SELECT OBJECT TYPES GO"));
    File.Delete(path);

    // Once the file is gone, the call itself returns false, unlike a compile error, and the error
    // text reports the unreadable file.
    Assert.False(csemdros.mqlExecuteFile(s.EE, path, ref bResult, false, false));
    Assert.False(bResult);
    Assert.Contains("cannot read file", s.EE.pError.getError());
  }

  [Fact]
  public void MaxRange() {
    Session s = new Session("query-maxrange");
    // Built from a number, the statement passes weed, symbol, type and monads in that order; the
    // && stops at the first stage that fails, and exec then reports the number given.
    MaxRange range = new MaxRange(7);
    bool bResult = false;
    range.weed(s.EE, ref bResult);
    Assert.True(bResult);
    Assert.True(range.symbol(s.EE, ref bResult) && range.type(s.EE, ref bResult) && range.monads(s.EE, ref bResult));
    Assert.True(range.exec(s.EE));
    Assert.Equal(7, range.getMaxRange());

    // The (type, feature) form's names can't be made by a caller: it keeps its range.
    MaxRange byType = new MaxRange(null, null);
    // exec succeeds even with null names, and the range stays at 0.
    Assert.True(byType.exec(s.EE));
    Assert.Equal(0, byType.getMaxRange());
  }
}

}
