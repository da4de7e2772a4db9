using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

// The tests share the process's standard output, which the native prints write to.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Emdros.Tests {

/// <summary>
/// Reads what native code prints to standard output (csemdros.KSTDOUT) during an action, by
/// pointing file descriptor 1 at a temporary file for its length.
/// </summary>
static class CapturedOutput {
  [DllImport("libc")] static extern int dup(int fd);
  [DllImport("libc")] static extern int dup2(int oldfd, int newfd);
  [DllImport("libc")] static extern int close(int fd);
  [DllImport("libc")] static extern int open(string path, int flags);

  const int O_WRONLY = 1;

  public static string Of(Action action) {
    string path = Path.GetTempFileName();
    int saved = dup(1);
    int fd = open(path, O_WRONLY);
    dup2(fd, 1);
    close(fd);
    try {
      action();
    } finally {
      dup2(saved, 1);
      close(saved);
    }
    string text = File.ReadAllText(path);
    File.Delete(path);
    return text;
  }

  public static EMdFOutput Output(eOutputKind kind) {
    return new EMdFOutput(eCharsets.kCSUTF8, csemdros.KSTDOUT, kind);
  }
}

}
