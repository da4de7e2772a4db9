namespace Emdros {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The other part of csemdrosPINVOKE: the helpers through which the native library reports its
/// failures and returns its strings.
/// </summary>
internal partial class csemdrosPINVOKE {

  /// <summary>
  /// An explicit static constructor makes the helpers above register their callbacks before the
  /// first native call, rather than at the first touch of a static field.
  /// </summary>
  static csemdrosPINVOKE() {
  }

  /// <summary>
  /// Registers the callback through which the native library reports a failure. The callback sets
  /// the pending exception, which the wrapper's check after the call throws.
  /// </summary>
  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);

    // Held statically so the delegate is not collected while the native library holds it.
    static ExceptionDelegate exceptionDelegate = new ExceptionDelegate(SetPendingException);

    [DllImport("csemdros", EntryPoint="SWIGRegisterExceptionCallback_csemdros")]
    public static extern void SWIGRegisterExceptionCallback_csemdros(ExceptionDelegate exceptionDelegate);

    static void SetPendingException(string message) {
      SWIGPendingException.Set(new ApplicationException(message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallback_csemdros(exceptionDelegate);
    }
  }

  /// <summary>
  /// One pending exception per thread, set by the exception callback and taken by Retrieve.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(Exception e) {
      pendingException = e;
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Registers the callback through which the native library makes a returned string: the
  /// marshaller copies it to native memory, and frees it again once the call returns it.
  /// </summary>
  protected class SWIGStringHelper {
    public delegate string SWIGStringDelegate(string message);

    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("csemdros", EntryPoint="SWIGRegisterStringCallback_csemdros")]
    public static extern void SWIGRegisterStringCallback_csemdros(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_csemdros(stringDelegate);
    }
  }
}

}
