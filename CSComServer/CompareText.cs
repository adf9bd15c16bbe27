/*
 * Keeps one side's lines and, per line index, the character-span changes stored by the last
 * compare. LoadFromFile replaces the lines and AddLine appends to them. Only lines that received a
 * change get an entry in LineChanges.
 */
using System.Collections.Generic;
using System.IO;

namespace CSComServer
{
  /// <summary>
  /// The lines of one side of a compare, with the changes that the last compare found inside each line.
  /// </summary>
  public class CompareText
  {
    List<string> Lines = new List<string>();
    internal Dictionary<int, List<ChangeRecord>> LineChanges = new Dictionary<int, List<ChangeRecord>>();

    public int LinesCount
    {
      get { return Lines.Count; }
    }

    public void LoadFromFile(string FileName)
    {
      Lines = new List<string>(File.ReadAllLines(FileName));
    }

    public void AddLine(string Line)
    {
      Lines.Add(Line);
    }

    public string GetLine(int Index)
    {
      return Lines[Index];
    }

    public int GetLineChangesCount(int Line)
    {
      List<ChangeRecord> Changes;
      // A line with no stored change counts as zero instead of throwing.
      return LineChanges.TryGetValue(Line, out Changes) ? Changes.Count : 0;
    }

    public ChangeRecord GetLineChange(int Line, int Index)
    {
      // Throws KeyNotFoundException for a line with no changes, so check GetLineChangesCount
      // first.
      return LineChanges[Line][Index];
    }

    internal List<string> GetLines()
    {
      // Returns the live list, not a copy.
      return Lines;
    }

    internal void AddLineChange(int Line, ChangeRecord Change)
    {
      // The first change for a line creates its list.
      if (!LineChanges.ContainsKey(Line))
        LineChanges[Line] = new List<ChangeRecord>();
      LineChanges[Line].Add(Change);
    }
  }
}
