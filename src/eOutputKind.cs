namespace Emdros {

/// <summary>
/// The formats that an output prints in. The values are shared with the native library.
/// </summary>
public enum eOutputKind {
  kOKConsole = 0,
  kOKXML = 1,
  kOKJSON = 2
}

}
