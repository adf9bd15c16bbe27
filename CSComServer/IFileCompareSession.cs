/*
 * Fill both texts, set Kind, call Compare, then read the changes by index.
 */
namespace CSComServer
{
  public interface IFileCompareSession
  {
    CompareText LeftText { get; }
    CompareText RightText { get; }
    CompareKind Kind { get; set; }

    void Compare();
    int GetChangesCount();
    ChangeRecord GetChange(int Index);
  }
}
