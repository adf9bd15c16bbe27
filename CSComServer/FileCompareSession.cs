using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace CSComServer
{
  /// <summary>
  /// Compares the lines of LeftText and RightText by longest common subsequence and, inside each
  /// modified pair of lines, their words or chars as Kind selects.
  /// </summary>
  public class FileCompareSession : IFileCompareSession
  {
    List<ChangeRecord> Changes = new List<ChangeRecord>();

    public CompareText LeftText { get; } = new CompareText();
    public CompareText RightText { get; } = new CompareText();
    public CompareKind Kind { get; set; }

    public void Compare()
    {
      Changes.Clear();
      LeftText.LineChanges.Clear();
      RightText.LineChanges.Clear();

      foreach (ChangeRecord Block in Diff(LeftText.GetLines(), RightText.GetLines()))
      {
        // Lines are paired while both sides have one; the rest of the block is deleted or added.
        int Paired = Math.Min(Block.Length, Block.Length_1);
        if (Paired > 0)
        {
          Changes.Add(new ChangeRecord { Kind = ChangeKind.chngModify, X = Block.X, Y = Block.Y, Length = Paired, Length_1 = Paired });
          for (int J = 0; J < Paired; J++)
            CompareLines(Block.X + J, Block.Y + J);
        }
        if (Block.Length > Paired)
          Changes.Add(new ChangeRecord { Kind = ChangeKind.chngDelete, X = Block.X + Paired, Y = Block.Y + Paired, Length = Block.Length - Paired });
        if (Block.Length_1 > Paired)
          Changes.Add(new ChangeRecord { Kind = ChangeKind.chngAdd, X = Block.X + Paired, Y = Block.Y + Paired, Length = Block.Length_1 - Paired });
      }
    }

    public int GetChangesCount()
    {
      return Changes.Count;
    }

    public ChangeRecord GetChange(int Index)
    {
      return Changes[Index];
    }

    /// <summary>
    /// Stores the changes of a modified pair: deletions and modifications on the left line, additions
    /// on the right line, each as a span of characters.
    /// </summary>
    void CompareLines(int LeftIndex, int RightIndex)
    {
      string Pattern = Kind == CompareKind.ckWordByWord ? @"\S+" : "(?s).";
      List<Match> Left = Regex.Matches(LeftText.GetLine(LeftIndex), Pattern).Cast<Match>().ToList();
      List<Match> Right = Regex.Matches(RightText.GetLine(RightIndex), Pattern).Cast<Match>().ToList();

      foreach (ChangeRecord Block in Diff(Left.ConvertAll(M => M.Value), Right.ConvertAll(M => M.Value)))
      {
        ChangeRecord Change = new ChangeRecord();
        if (Block.Length > 0)
        {
          Change.X = Left[Block.X].Index;
          Change.Length = Left[Block.X + Block.Length - 1].Index + Left[Block.X + Block.Length - 1].Length - Change.X;
        }
        if (Block.Length_1 > 0)
        {
          Change.Y = Right[Block.Y].Index;
          Change.Length_1 = Right[Block.Y + Block.Length_1 - 1].Index + Right[Block.Y + Block.Length_1 - 1].Length - Change.Y;
        }

        if (Block.Length == 0)
        {
          Change.Kind = ChangeKind.chngAdd;
          Change.X = Block.X < Left.Count ? Left[Block.X].Index : LeftText.GetLine(LeftIndex).Length;
          Change.Length = Change.Length_1;
          RightText.AddLineChange(RightIndex, Change);
        }
        else
        {
          Change.Kind = Block.Length_1 == 0 ? ChangeKind.chngDelete : ChangeKind.chngModify;
          LeftText.AddLineChange(LeftIndex, Change);
        }
      }
    }

    /// <summary>
    /// The blocks where Left and Right differ, in order: Left[X .. X+Length-1] stands where
    /// Right[Y .. Y+Length_1-1] stands, either count may be zero.
    /// </summary>
    static List<ChangeRecord> Diff(IList<string> Left, IList<string> Right)
    {
      // Common[I, J] is the length of the longest common subsequence of Left from I and Right from J.
      int[,] Common = new int[Left.Count + 1, Right.Count + 1];
      for (int I = Left.Count - 1; I >= 0; I--)
        for (int J = Right.Count - 1; J >= 0; J--)
          Common[I, J] = Left[I] == Right[J] ? Common[I + 1, J + 1] + 1 : Math.Max(Common[I + 1, J], Common[I, J + 1]);

      List<ChangeRecord> Blocks = new List<ChangeRecord>();
      ChangeRecord Block = null;
      int X = 0, Y = 0;
      while (X < Left.Count || Y < Right.Count)
      {
        if (X < Left.Count && Y < Right.Count && Left[X] == Right[Y])
        {
          Block = null;
          X++;
          Y++;
          continue;
        }

        if (Block == null)
        {
          Block = new ChangeRecord { X = X, Y = Y };
          Blocks.Add(Block);
        }
        if (Y == Right.Count || (X < Left.Count && Common[X + 1, Y] >= Common[X, Y + 1]))
        {
          X++;
          Block.Length++;
        }
        else
        {
          Y++;
          Block.Length_1++;
        }
      }
      return Blocks;
    }
  }
}
