namespace Emdros {

/// <summary>
/// The kind of a matched object. The values are shared with the native library.
/// </summary>
public enum eMOKind {
  kMOKID_D = 0,
  kMOKID_M = 1,
  kMOKEMPTY_mo = 2
}

}
