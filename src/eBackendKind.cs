namespace Emdros {

/// <summary>
/// The database backends. The values are shared with the native library.
/// </summary>
public enum eBackendKind {
  kSQLite3 = 0,
  kPostgreSQL = 1,
  kMySQL = 2
}

}
