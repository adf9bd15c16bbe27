namespace CSComServerDemo
{
  partial class Form1
  {
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.buttonCompareFromText = new System.Windows.Forms.Button();
      this.textRight = new System.Windows.Forms.TextBox();
      this.textLeft = new System.Windows.Forms.TextBox();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.buttonCompareFromFiles = new System.Windows.Forms.Button();
      this.buttonRightFile = new System.Windows.Forms.Button();
      this.buttonLeftFile = new System.Windows.Forms.Button();
      this.textRightFile = new System.Windows.Forms.TextBox();
      this.textLeftFile = new System.Windows.Forms.TextBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.rbCompareCharByChar = new System.Windows.Forms.RadioButton();
      this.rbCompareWordByWord = new System.Windows.Forms.RadioButton();
      this.Results = new System.Windows.Forms.TextBox();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.tabControl1.Location = new System.Drawing.Point(0, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(581, 266);
      this.tabControl1.TabIndex = 0;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.buttonCompareFromText);
      this.tabPage1.Controls.Add(this.textRight);
      this.tabPage1.Controls.Add(this.textLeft);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(573, 240);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Compare from text";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // buttonCompareFromText
      // 
      this.buttonCompareFromText.Location = new System.Drawing.Point(8, 212);
      this.buttonCompareFromText.Name = "buttonCompareFromText";
      this.buttonCompareFromText.Size = new System.Drawing.Size(75, 23);
      this.buttonCompareFromText.TabIndex = 2;
      this.buttonCompareFromText.Text = "Compare";
      this.buttonCompareFromText.UseVisualStyleBackColor = true;
      this.buttonCompareFromText.Click += new System.EventHandler(this.buttonCompareFromText_Click);
      // 
      // textRight
      // 
      this.textRight.Location = new System.Drawing.Point(285, 6);
      this.textRight.Multiline = true;
      this.textRight.Name = "textRight";
      this.textRight.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textRight.Size = new System.Drawing.Size(280, 200);
      this.textRight.TabIndex = 1;
      this.textRight.Text = resources.GetString("textRight.Text");
      // 
      // textLeft
      // 
      this.textLeft.Location = new System.Drawing.Point(8, 6);
      this.textLeft.Multiline = true;
      this.textLeft.Name = "textLeft";
      this.textLeft.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textLeft.Size = new System.Drawing.Size(271, 200);
      this.textLeft.TabIndex = 0;
      this.textLeft.Text = resources.GetString("textLeft.Text");
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.buttonCompareFromFiles);
      this.tabPage2.Controls.Add(this.buttonRightFile);
      this.tabPage2.Controls.Add(this.buttonLeftFile);
      this.tabPage2.Controls.Add(this.textRightFile);
      this.tabPage2.Controls.Add(this.textLeftFile);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(573, 240);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "Compare from file";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // buttonCompareFromFiles
      // 
      this.buttonCompareFromFiles.Location = new System.Drawing.Point(8, 68);
      this.buttonCompareFromFiles.Name = "buttonCompareFromFiles";
      this.buttonCompareFromFiles.Size = new System.Drawing.Size(75, 23);
      this.buttonCompareFromFiles.TabIndex = 4;
      this.buttonCompareFromFiles.Text = "Compare";
      this.buttonCompareFromFiles.UseVisualStyleBackColor = true;
      this.buttonCompareFromFiles.Click += new System.EventHandler(this.buttonCompareFromFiles_Click);
      // 
      // buttonRightFile
      // 
      this.buttonRightFile.Location = new System.Drawing.Point(462, 40);
      this.buttonRightFile.Name = "buttonRightFile";
      this.buttonRightFile.Size = new System.Drawing.Size(75, 23);
      this.buttonRightFile.TabIndex = 3;
      this.buttonRightFile.Text = "Select";
      this.buttonRightFile.UseVisualStyleBackColor = true;
      this.buttonRightFile.Click += new System.EventHandler(this.buttonRightFile_Click);
      // 
      // buttonLeftFile
      // 
      this.buttonLeftFile.Location = new System.Drawing.Point(462, 14);
      this.buttonLeftFile.Name = "buttonLeftFile";
      this.buttonLeftFile.Size = new System.Drawing.Size(75, 23);
      this.buttonLeftFile.TabIndex = 2;
      this.buttonLeftFile.Text = "Select";
      this.buttonLeftFile.UseVisualStyleBackColor = true;
      this.buttonLeftFile.Click += new System.EventHandler(this.buttonLeftFile_Click);
      // 
      // textRightFile
      // 
      this.textRightFile.Location = new System.Drawing.Point(8, 42);
      this.textRightFile.Name = "textRightFile";
      this.textRightFile.Size = new System.Drawing.Size(448, 20);
      this.textRightFile.TabIndex = 1;
      this.textRightFile.Text = "Right filepath";
      // 
      // textLeftFile
      // 
      this.textLeftFile.Location = new System.Drawing.Point(8, 16);
      this.textLeftFile.Name = "textLeftFile";
      this.textLeftFile.Size = new System.Drawing.Size(448, 20);
      this.textLeftFile.TabIndex = 0;
      this.textLeftFile.Text = "Left filepath";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.rbCompareCharByChar);
      this.panel1.Controls.Add(this.rbCompareWordByWord);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 266);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(581, 59);
      this.panel1.TabIndex = 1;
      // 
      // rbCompareCharByChar
      // 
      this.rbCompareCharByChar.AutoSize = true;
      this.rbCompareCharByChar.Location = new System.Drawing.Point(12, 29);
      this.rbCompareCharByChar.Name = "rbCompareCharByChar";
      this.rbCompareCharByChar.Size = new System.Drawing.Size(129, 17);
      this.rbCompareCharByChar.TabIndex = 1;
      this.rbCompareCharByChar.Text = "Compare char by char";
      this.rbCompareCharByChar.UseVisualStyleBackColor = true;
      // 
      // rbCompareWordByWord
      // 
      this.rbCompareWordByWord.AutoSize = true;
      this.rbCompareWordByWord.Checked = true;
      this.rbCompareWordByWord.Location = new System.Drawing.Point(12, 6);
      this.rbCompareWordByWord.Name = "rbCompareWordByWord";
      this.rbCompareWordByWord.Size = new System.Drawing.Size(133, 17);
      this.rbCompareWordByWord.TabIndex = 0;
      this.rbCompareWordByWord.TabStop = true;
      this.rbCompareWordByWord.Text = "Compare word by word";
      this.rbCompareWordByWord.UseVisualStyleBackColor = true;
      // 
      // Results
      // 
      this.Results.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Results.Location = new System.Drawing.Point(0, 325);
      this.Results.Multiline = true;
      this.Results.Name = "Results";
      this.Results.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.Results.Size = new System.Drawing.Size(581, 161);
      this.Results.TabIndex = 2;
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      this.openFileDialog1.Filter = "Text files (*.txt)|*.txt";
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(581, 486);
      this.Controls.Add(this.Results);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.tabControl1);
      this.Name = "Form1";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Form1";
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.RadioButton rbCompareCharByChar;
    private System.Windows.Forms.RadioButton rbCompareWordByWord;
    private System.Windows.Forms.TextBox Results;
    private System.Windows.Forms.Button buttonRightFile;
    private System.Windows.Forms.Button buttonLeftFile;
    private System.Windows.Forms.TextBox textRightFile;
    private System.Windows.Forms.TextBox textLeftFile;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.Button buttonCompareFromFiles;
    private System.Windows.Forms.Button buttonCompareFromText;
    private System.Windows.Forms.TextBox textRight;
    private System.Windows.Forms.TextBox textLeft;
  }
}
