/*
 * Lets a user compare two texts, typed into two boxes or taken from two chosen files, and writes
 * the outcome into the Results box. Each Compare button builds a new FileCompareSession, fills its
 * LeftText and RightText, then calls Compare. Compare sets the compare kind from the radio
 * buttons, lists both texts, runs Session.Compare and walks the change list, with extra detail for
 * modified lines. The Session field is set only while a click handler runs and is reset to null in
 * a finally block, so Compare may only be called from inside such a handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using CSComServer;

namespace CSComServerDemo
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// Holds a session only while one compare click runs; it is null at all other times.
    /// </summary>
    IFileCompareSession Session = null;

    public Form1()
    {
      InitializeComponent();
    }

    private void buttonLeftFile_Click(object sender, EventArgs e)
    {
      if (openFileDialog1.ShowDialog() == DialogResult.OK)
        textLeftFile.Text = openFileDialog1.FileName;      
    }

    private void buttonRightFile_Click(object sender, EventArgs e)
    {
      if (openFileDialog1.ShowDialog() == DialogResult.OK)
        textRightFile.Text = openFileDialog1.FileName;      
    }

    private void buttonCompareFromFiles_Click(object sender, EventArgs e)
    {
      // Both paths are checked before a session is created, so a missing file only shows a
      // message.
      if (!File.Exists(textLeftFile.Text))
      {
        MessageBox.Show("File '" + textLeftFile.Text + "' not exists.");
        return;
      }

      if (!File.Exists(textRightFile.Text))
      {
        MessageBox.Show("File '" + textRightFile.Text + "' not exists.");
        return;
      }

      try
      {
        Session = new FileCompareSession();
        Session.LeftText.LoadFromFile(textLeftFile.Text);
        Session.RightText.LoadFromFile(textRightFile.Text);
        
        Compare();
      }
      finally
      {
        // Cleared even when loading or comparing throws, so no old session stays referenced.
        Session = null;
      }
    }

    private void buttonCompareFromText_Click(object sender, EventArgs e)
    {
      try
      {
        Session = new FileCompareSession();
        // Lines splits the box text into lines, and they are added to the session in order.
        foreach (string Line in textLeft.Lines)
          Session.LeftText.AddLine(Line);

        foreach (string Line in textRight.Lines)
          Session.RightText.AddLine(Line);

       
        Compare();

      }
      finally
      {
        Session = null;
      }
    }

    private void AddResult(string s)
    {			
      // Appends the text and a CRLF; Compare clears the box before it writes anything.
      Results.Text += s + "\r\n";
    }

    /// <summary>
    /// Prints one change inside a line, showing zero-based X (into Left) and Y (into Right) as
    /// one-based numbers. For a modify, the left part uses Length and the right part uses Length_1.
    /// For example, chngAdd with Y=4 and Length=3 prints "+ 5. " followed by Right.Substring(4, 3).
    /// </summary>
    private void ShowWordChange(ChangeRecord WordChange, string Left, string Right)
    {
      switch (WordChange.Kind)
      {
        case ChangeKind.chngAdd:
          AddResult("+ " + (WordChange.Y + 1)  + ". " + Right.Substring(WordChange.Y, WordChange.Length));
          break;
        case ChangeKind.chngDelete:
          AddResult("- " + (WordChange.X + 1) + ". " + Left.Substring(WordChange.X, WordChange.Length));
          break;
        case ChangeKind.chngModify:
          AddResult((WordChange.X + 1) + ". " + Left.Substring(WordChange.X, WordChange.Length) + " -> "
            + (WordChange.Y + 1) + ". " + Right.Substring(WordChange.Y, WordChange.Length_1));
          break;
      }

    }


    void Compare()
    {
      Results.Clear();

      // Kind must be set before Session.Compare runs further down.
      if (rbCompareWordByWord.Checked)
        Session.Kind = CompareKind.ckWordByWord;
      else
        Session.Kind = CompareKind.ckCharByChar;

      // --- List Left file
      AddResult(" --- Left file : " + Session.LeftText.LinesCount + " lines");
      for (int I = 0; I < Session.LeftText.LinesCount; I++)
        AddResult( (I + 1) + ". " + Session.LeftText.GetLine(I));

      // --- List Right file
      AddResult(" --- Right file : " + Session.RightText.LinesCount + " lines");
      for (int I = 0; I < Session.RightText.LinesCount; I++)
        AddResult((I + 1) + ". " + Session.RightText.GetLine(I));

      Session.Compare();
      
      AddResult(" --- Compare info ---");
      for (int I = 0; I < Session.GetChangesCount(); I++ )
      {
        AddResult("Change #" + (I + 1));
        ChangeRecord Change = Session.GetChange(I);

        switch (Change.Kind)
        {
          case ChangeKind.chngAdd:
            // --- All added lines
            for (int J = Change.Y; J < Change.Y + Change.Length; J++)
              AddResult("ADDED " + (J + 1) + ". " + Session.RightText.GetLine(J));
            break;
          case ChangeKind.chngDelete:
            for (int J = Change.X; J < Change.X + Change.Length; J++)
              AddResult("DELETED " + (J + 1) + ". " + Session.LeftText.GetLine(J));
            break;
          case ChangeKind.chngModify:
            // A modify pairs left line X+J with right line Y+J for every J below Length.
            for (int J = 0; J < Change.Length; J++)
            {              
              int LeftIndex = Change.X + J;
              int RightIndex = Change.Y + J;

              AddResult("MODIFIED " + (LeftIndex + 1) + ". " + Session.LeftText.GetLine(LeftIndex));
              AddResult("MODIFIED " + (RightIndex + 1) + ". " + Session.RightText.GetLine(RightIndex));

              // --- words change
              AddResult(">>> change details");
              for (int K = 0; K < Session.LeftText.GetLineChangesCount(LeftIndex); K++)
              {
                ChangeRecord WordChange = Session.LeftText.GetLineChange(LeftIndex, K);
                // Left-line changes print only deletes and modifies, and right-line changes print
                // only adds, so a modify shows once.
                if (WordChange.Kind == ChangeKind.chngDelete || WordChange.Kind == ChangeKind.chngModify)
                  ShowWordChange(WordChange, Session.LeftText.GetLine(LeftIndex), Session.RightText.GetLine(RightIndex));
              }

              for (int K = 0; K < Session.RightText.GetLineChangesCount(RightIndex); K++)
              {
                ChangeRecord WordChange = Session.RightText.GetLineChange(RightIndex, K);                
                if (WordChange.Kind == ChangeKind.chngAdd)
                  ShowWordChange(WordChange, Session.LeftText.GetLine(LeftIndex), Session.RightText.GetLine(RightIndex));
              }
              
            }
            break;
        }

        // Two blank lines separate one change from the next.
        AddResult("");
        AddResult("");
      }
      
    }
  }
}
