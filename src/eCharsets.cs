namespace Emdros {

/// <summary>
/// The character sets of an output. The values are shared with the native library.
/// </summary>
public enum eCharsets {
  kCSASCII = 0,
  kCSUTF8 = 1
}

}
