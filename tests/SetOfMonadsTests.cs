/*
 * Exercises SetOfMonads, an ordered set of integer monads stored as ranges of MonadSetElement. The
 * tests cover construction from numbers and text, combining sets, membership and gap queries,
 * offsetting, gap filling, string round trips, printing in each output kind and rejection of bad
 * input. Ranges reads the stored ranges through the const iterator. That shows how adjacent,
 * overlapping or removed monads change the ranges.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Emdros.Tests {

public class SetOfMonadsTests {
  static List<string> Ranges(SetOfMonads som) {
    List<string> ranges = new List<string>();
    SOMConstIterator it = som.const_iterator();
    while (it.hasNext()) {
      MonadSetElement mse = it.next();
      // A single monad shows as a range with equal ends, such as 7-7.
      ranges.Add(mse.first() + "-" + mse.last());
    }
    return ranges;
  }

  [Fact]
  public void TwoSetsCombineAndPrint() {
    SetOfMonads a = new SetOfMonads(1, 3);
    a.add(10, 12);
    // The ranges 2-5 and 1-3 merge into 1-5, and 11 already lies inside 10-12.
    a.unionWith(new SetOfMonads("2-5,11"));
    string printed = CapturedOutput.Of(() => a.printConsole(CapturedOutput.Output(eOutputKind.kOKConsole)));
    Assert.Equal("{ 1-5, 10-12 }", printed);
  }

  [Fact]
  public void Combining() {
    SetOfMonads a = new SetOfMonads("1-10,20-30");
    SetOfMonads b = new SetOfMonads("5-22");

    // Copying a first keeps a unchanged for each later operation.
    SetOfMonads union = new SetOfMonads(a);
    union.unionWith(b);
    Assert.Equal("{ 1-30 }", union.toString());

    SetOfMonads difference = new SetOfMonads(a);
    difference.difference(b);
    // Removing 5-22 from 1-10 and 20-30 leaves 1-4 and 23-30.
    Assert.Equal("{ 1-4, 23-30 }", difference.toString());

    Assert.Equal("{ 5-10, 20-22 }", SetOfMonads.intersect(a, b).toString());
    Assert.True(SetOfMonads.overlap(a, b));
    // 11-19 lies entirely in a's gap.
    Assert.False(SetOfMonads.overlap(a, new SetOfMonads(11, 19)));

    // Adjacent ranges join; an element removed splits a range.
    SetOfMonads c = new SetOfMonads(1, 2);
    // 1-2 and 3-4 touch, so they join into one range 1-4; removing monad 2 then splits it.
    c.addMSE(new MonadSetElement(3, 4));
    Assert.True(c.hasOnlyOneMSE());
    c.removeMSE(new MonadSetElement(2));
    Assert.Equal(new List<string> { "1-1", "3-4" }, Ranges(c));
  }

  [Fact]
  public void Queries() {
    SetOfMonads som = new SetOfMonads("2-4,8,12-13");
    Assert.Equal(2, som.first());
    Assert.Equal(13, som.last());
    // 2-4, 8 and 12-13 hold 3 + 1 + 2 = 6 monads.
    Assert.Equal(6, som.getCardinality());
    Assert.True(som.isMemberOf(8));
    Assert.False(som.isMemberOf(9));
    Assert.True(som.isMemberOf(3, som.const_iterator()));
    Assert.True(som.hasMonadsInRange(5, 8));
    // 5-7 lies wholly in the gap before 8.
    Assert.False(som.hasMonadsInRange(5, 7));
    // The gaps 5-7 and 9-11 are three monads each, which is larger than 2 but not larger than 3.
    Assert.True(som.hasLargerGap(2));
    Assert.False(som.hasLargerGap(3));

    int gapEnd = 0;
    // Monad 5 starts a gap that ends at 7; monad 3 is a member, so no gap starts there.
    Assert.True(som.gapExists(5, ref gapEnd));
    Assert.Equal(7, gapEnd);
    Assert.False(som.gapExists(3, ref gapEnd));

    Assert.True(new SetOfMonads(3, 4).part_of(som));
    Assert.False(new SetOfMonads(3, 5).part_of(som));
    // starts_in looks at the first monad only: 8 is a member, 9 is not.
    Assert.True(new SetOfMonads(8, 20).starts_in(som));
    Assert.False(new SetOfMonads(9, 12).starts_in(som));
    Assert.True(som.equals(new SetOfMonads("2-4,8,12-13")));
    Assert.True(new SetOfMonads().isEmpty());

    MonadSetElement mse = new MonadSetElement(3, 6);
    Assert.True(mse.subsumes(new MonadSetElement(4, 6)));
    Assert.False(mse.subsumes(new MonadSetElement(2, 4)));
    Assert.True(mse.isBefore(7));
    // 6-9 shares monad 6 with 3-6, so 3-6 is not before it.
    Assert.True(mse.isBefore(new MonadSetElement(7, 9)));
    Assert.False(mse.isBefore(new MonadSetElement(6, 9)));
  }

  [Fact]
  public void Iterating() {
    SetOfMonads som = new SetOfMonads("2-3,7");
    Assert.Equal(new List<string> { "2-3", "7-7" }, Ranges(som));

    List<int> monads = new List<int>();
    SOMConstMonadIterator it = new SOMConstMonadIterator(som);
    while (it.hasNext()) monads.Add(it.next());
    Assert.Equal(new List<int> { 2, 3, 7 }, monads);
    // A default-constructed iterator has nothing to yield.
    Assert.False(new SOMConstMonadIterator().hasNext());
  }

  [Fact]
  public void OffsetAndFilling() {
    SetOfMonads som = new SetOfMonads("2-3,7,20");
    // offset adds 10 to every monad.
    som.offset(10);
    Assert.Equal("{ 12-13, 17, 30 }", som.toString());

    // With a limit of 4, the gap 14-16 of three monads is filled, but 18-29 is not; the next call
    // joins 18-25 to 17.
    Assert.Equal("{ 12-17, 30 }", som.fillGaps(4).toString());
    Assert.Equal("{ 12-13, 17-25, 30 }", som.fillInsertRange(18, 25).toString());
    // Both fill calls return new sets and leave som as it was.
    Assert.Equal("{ 12-13, 17, 30 }", som.toString());

    // Each monad is widened by 2 on both sides and clamped to 4..21: 5 gives 3-7, cut to 4-7, and
    // 20 gives 18-22, cut to 18-21.
    SetOfMonads near = csemdros.fill_with_largest_proximity(new SetOfMonads("5,20"), 2, 4, 21);
    Assert.Equal("{ 4-7, 18-21 }", near.toString());

    som.clear();
    Assert.True(som.isEmpty());
  }

  [Fact]
  public void TextAndCompactFormsRoundTrip() {
    SetOfMonads som = new SetOfMonads("5-7,10,15-20");
    SetOfMonads read = new SetOfMonads();
    read.fromString(som.toString());
    Assert.True(read.equals(som));

    read.fromCompactString(som.toCompactString());
    Assert.True(read.equals(som));

    // The FM form differs from the plain compact form and is read back with 5 passed both to
    // fromCompactStringFM and to the constructor.
    string fm = som.toCompactStringFM();
    read.fromCompactStringFM(fm, 5);
    Assert.True(read.equals(som));
    Assert.True(new SetOfMonads(fm, 5).equals(som));
    Assert.NotEqual(som.toCompactString(), fm);
  }

  [Fact]
  public void PrintsInEachKind() {
    SetOfMonads som = new SetOfMonads("1-2,4");
    Assert.Equal("<monad_set><mse first=\"1\" last=\"2\"/><mse first=\"4\" last=\"4\"/></monad_set>",
      CapturedOutput.Of(() => som.printXML(CapturedOutput.Output(eOutputKind.kOKXML))));
    Assert.Equal("[{\"first\":1,\"last\":2},{\"first\":4,\"last\":4}]",
      CapturedOutput.Of(() => som.printJSON(CapturedOutput.Output(eOutputKind.kOKJSON))));
    Assert.Equal("{ 1-2, 4 }", CapturedOutput.Of(() => som.putme(csemdros.KSTDOUT)));
  }

  [Theory]
  [InlineData("{ 1-3, x }")]
  [InlineData("{ 5-3 }")]
  [InlineData("1-3")]
  public void MalformedSetStringThrows(string text) {
    SetOfMonads som = new SetOfMonads(1, 2);
    // A failed parse leaves the set's earlier contents in place.
    Assert.Throws<ApplicationException>(() => som.fromString(text));
    Assert.Equal("{ 1-2 }", som.toString());
  }

  [Fact]
  public void BadRangesThrow() {
    // A non-numeric bound, or a range whose end is below its start, throws.
    Assert.Throws<ApplicationException>(() => new SetOfMonads("3-x"));
    Assert.Throws<ApplicationException>(() => new MonadSetElement(5, 4));
    Assert.Throws<ApplicationException>(() => new SetOfMonads(1, 2).add(9, 8));
  }
}

}
