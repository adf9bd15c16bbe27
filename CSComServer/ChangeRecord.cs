namespace CSComServer
{
  public enum ChangeKind
  {
    chngAdd,
    chngDelete,
    chngModify
  }

  public enum CompareKind
  {
    ckWordByWord,
    ckCharByChar
  }

  /// <summary>
  /// One change, zero-based. Between texts X and Y are line indexes and Length a count of lines;
  /// inside a line they are character positions, Length the left span (of an add, the added span) and
  /// Length_1 the right span. X is on the left side and Y on the right, also for an add.
  /// </summary>
  public class ChangeRecord
  {
    public ChangeKind Kind { get; set; }
    public int X { get; set; }
    public int Y { get; set; }
    public int Length { get; set; }
    public int Length_1 { get; set; }
  }
}
