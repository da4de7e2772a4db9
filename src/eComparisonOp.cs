namespace Emdros {

/// <summary>
/// The comparison operators of a feature comparison. The values are shared with the native library.
/// </summary>
public enum eComparisonOp {
  kEqual = 0,
  kLessThan = 1,
  kGreaterThan = 2,
  kNotEqual = 3,
  kLessThanOrEqual = 4,
  kGreaterThanOrEqual = 5,
  kTilde = 6,
  kNotTilde = 7,
  kIn = 8,
  kHas = 9
}

}
