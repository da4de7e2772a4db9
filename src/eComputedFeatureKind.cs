namespace Emdros {

/// <summary>
/// The computed features of an object. The values are shared with the native library.
/// </summary>
public enum eComputedFeatureKind {
  kCFKNone = 0,
  kCFKFirstMonad = 1,
  kCFKLastMonad = 2,
  kCFKMonadCount = 3,
  kCFKMonadSetLength = 4
}

}
