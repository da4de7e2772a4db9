using System;
using Emdros;

// A short tour of the binding: sets of monads.
class Program {
  static void Main() {
    EMdFOutput output = new EMdFOutput(eCharsets.kCSUTF8, csemdros.KSTDOUT, eOutputKind.kOKConsole);

    // Sets of monads: two sets, combined.
    SetOfMonads a = new SetOfMonads(1, 3);
    a.add(10, 12);
    SetOfMonads b = new SetOfMonads("2-5,11");
    a.unionWith(b);
    Console.Write("Union: ");
    Console.Out.Flush();
    a.printConsole(output);
    Console.WriteLine();
  }
}
