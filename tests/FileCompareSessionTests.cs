/*
 * Builds small in-memory texts with the Compare helper and checks how line blocks become modify,
 * delete and add records, and where word spans fall inside a line. The checks cover Kind, X, Y and
 * Length, never Length_1.
 */
using CSComServer;
using Xunit;

namespace CSComServerDemo.Tests
{
  public class FileCompareSessionTests
  {
    static FileCompareSession Compare(string[] Left, string[] Right)
    {
      FileCompareSession Session = new FileCompareSession();
      foreach (string Line in Left)
        Session.LeftText.AddLine(Line);
      foreach (string Line in Right)
        Session.RightText.AddLine(Line);
      Session.Compare();
      return Session;
    }

    static void AssertChange(ChangeRecord Change, ChangeKind Kind, int X, int Y, int Length)
    {
      Assert.Equal(Kind, Change.Kind);
      Assert.Equal(X, Change.X);
      Assert.Equal(Y, Change.Y);
      Assert.Equal(Length, Change.Length);
    }

    [Fact]
    public void ABlockWithUnequalLineCountsSplitsIntoModifyAndDeleteOrAdd()
    {
      FileCompareSession Session = Compare(new[] { "a", "b c", "d e", "f g", "h" }, new[] { "a", "b C", "h" });
      Assert.Equal(2, Session.GetChangesCount());
      AssertChange(Session.GetChange(0), ChangeKind.chngModify, 1, 1, 1);
      AssertChange(Session.GetChange(1), ChangeKind.chngDelete, 2, 2, 2);
      Assert.Equal(0, Session.LeftText.GetLineChangesCount(2));

      Session = Compare(new[] { "b c" }, new[] { "b C", "x" });
      Assert.Equal(2, Session.GetChangesCount());
      AssertChange(Session.GetChange(0), ChangeKind.chngModify, 0, 0, 1);
      // The add's X of 1 is one past the last left line.
      AssertChange(Session.GetChange(1), ChangeKind.chngAdd, 1, 1, 1);
    }

    [Fact]
    public void AWordAddedInsideALineHasXOnTheLeftLineAndYOnTheRightLine()
    {
      FileCompareSession Session = Compare(new[] { "a beta gamma" }, new[] { "abc beta new gamma" });
      Assert.Equal(1, Session.RightText.GetLineChangesCount(0));
      // The left words sit at 0, 2 and 7, and the right words at 0, 4, 9 and 13. "new" is an add
      // with Y=9 and Length 3. Its X is 7, the start of the following left word "gamma". The a→abc
      // modify goes on the left line, so the right line holds one change.
      AssertChange(Session.RightText.GetLineChange(0, 0), ChangeKind.chngAdd, 7, 9, 3);
    }

    [Fact]
    public void IdenticalTextsGiveNoChange()
    {
      FileCompareSession Session = Compare(new[] { "a b", "c" }, new[] { "a b", "c" });
      Assert.Equal(0, Session.GetChangesCount());
      Assert.Equal(0, Session.LeftText.GetLineChangesCount(0));
    }

    [Fact]
    public void OneSideEmptyIsOneAddOrDeleteOfAllLines()
    {
      // Diff yields one block with Length 0 and Length_1 2, so Paired is 0 and only an add
      // remains.
      FileCompareSession Session = Compare(new string[0], new[] { "a", "b" });
      Assert.Equal(1, Session.GetChangesCount());
      AssertChange(Session.GetChange(0), ChangeKind.chngAdd, 0, 0, 2);

      Session = Compare(new[] { "a", "b" }, new string[0]);
      Assert.Equal(1, Session.GetChangesCount());
      AssertChange(Session.GetChange(0), ChangeKind.chngDelete, 0, 0, 2);
    }
  }
}
