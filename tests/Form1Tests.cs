/*
 * Drives Form1 as a user would: controls are found by name, buttons are clicked, and the Results
 * text box is read. Each check expects a substring with CRLF line breaks and one-based positions.
 */
using System.IO;
using System.Windows.Forms;
using CSComServerDemo;
using Xunit;

namespace CSComServerDemo.Tests
{
  /// <summary>
  /// Each job as a person does it: the window that Program opens, a button clicked, the Results box read.
  /// </summary>
  public class Form1Tests
  {
    static T Find<T>(Form Window, string Name) where T : Control
    {
      // Searches nested controls too and takes the first match. An unknown name throws
      // IndexOutOfRangeException.
      return (T)Window.Controls.Find(Name, true)[0];
    }

    static string Click(Form Window, string Button)
    {
      // The window is shown first, because PerformClick only raises Click when the button can be
      // selected.
      Window.Show();
      Find<Button>(Window, Button).PerformClick();
      return Find<TextBox>(Window, "Results").Text;
    }

    [Fact]
    public void CompareFromTextWordByWordShowsEveryKindOfChangeInTheSampleTexts()
    {
      using (Form1 Window = new Form1())
      {
        string Results = Click(Window, "buttonCompareFromText");

        Assert.Contains(" --- Left file : 5 lines\r\n1. The quick brown fox\r\n", Results);
        // "brown" starts at index 10 and is shown as 11. "jumps" starts at index 18 in the right
        // line and is shown as 19.
        Assert.Contains("MODIFIED 1. The quick brown fox\r\nMODIFIED 1. The quick red fox jumps\r\n>>> change details\r\n"
          + "11. brown -> 11. red\r\n+ 19. jumps\r\n", Results);
        Assert.Contains("Change #2\r\nDELETED 4. This line is deleted.\r\n", Results);
        Assert.Contains("Change #3\r\nADDED 5. This line is added.\r\n", Results);
      }
    }

    [Fact]
    public void CompareFromTextCharByCharShowsCharSpans()
    {
      using (Form1 Window = new Form1())
      {
        Find<RadioButton>(Window, "rbCompareCharByChar").Checked = true;
        string Results = Click(Window, "buttonCompareFromText");

        // Per char, the b at index 10 is deleted and r matches. Then "own" at 12 stands against
        // "ed" at 11, and the added span includes the space before "jumps", at index 17.
        Assert.Contains(">>> change details\r\n- 11. b\r\n13. own -> 12. ed\r\n+ 18.  jumps\r\n", Results);
      }
    }

    [Fact]
    public void CompareFromFileComparesTheTwoFiles()
    {
      string Left = Path.GetTempFileName();
      string Right = Path.GetTempFileName();
      File.WriteAllText(Left, "alpha\nbeta gamma\ndelta\n");
      // The trailing newline adds no line, so the right file has four lines.
      File.WriteAllText(Right, "alpha\nbeta GAMMA\ndelta\nepsilon\n");
      using (Form1 Window = new Form1())
      {
        Find<TabControl>(Window, "tabControl1").SelectedIndex = 1;
        Find<TextBox>(Window, "textLeftFile").Text = Left;
        Find<TextBox>(Window, "textRightFile").Text = Right;
        string Results = Click(Window, "buttonCompareFromFiles");

        Assert.Contains(" --- Right file : 4 lines\r\n", Results);
        Assert.Contains("MODIFIED 2. beta GAMMA\r\n>>> change details\r\n6. gamma -> 6. GAMMA\r\n", Results);
        Assert.Contains("Change #2\r\nADDED 4. epsilon\r\n", Results);
      }
      File.Delete(Left);
      File.Delete(Right);
    }
  }
}
