namespace DATabExtractor
{
  partial class HelpAboutBox
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent( )
    {
      this.VersionLable = new System.Windows.Forms.Label();
      this.HelpTextLable = new System.Windows.Forms.Label();
      this.OKButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // VersionLable
      // 
      this.VersionLable.AutoSize = true;
      this.VersionLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.VersionLable.Location = new System.Drawing.Point( 12, 12 );
      this.VersionLable.Name = "VersionLable";
      this.VersionLable.TabIndex = 0;
      // 
      // HelpTextLable
      // 
      this.HelpTextLable.Location = new System.Drawing.Point( 12, 36 );
      this.HelpTextLable.Name = "HelpTextLable";
      this.HelpTextLable.Size = new System.Drawing.Size( 400, 120 );
      this.HelpTextLable.TabIndex = 1;
      this.HelpTextLable.Text = "- Open a DA map: type the path of a .map file in \"Open DA Map\" and press Enter, or use its Browse... link.\n" +
          "- Pick a width x height in \"Map Dimensions\"; the middle pair is chosen first.\n" +
          "- Display Options: Display As, BG Color and Image Scale (press Enter after typing a scale).\n" +
          "- Save: type a path in \"Output Image File\" and press Enter, or use its Browse... link; the image is written in the chosen Image Format.";
      // 
      // OKButton
      // 
      this.OKButton.Location = new System.Drawing.Point( 337, 162 );
      this.OKButton.Name = "OKButton";
      this.OKButton.Size = new System.Drawing.Size( 75, 23 );
      this.OKButton.TabIndex = 2;
      this.OKButton.Text = "OK";
      this.OKButton.UseVisualStyleBackColor = true;
      this.OKButton.Click += new System.EventHandler( this.OKButton_Click );
      // 
      // HelpAboutBox
      // 
      this.AcceptButton = this.OKButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 424, 197 );
      this.Controls.Add( this.OKButton );
      this.Controls.Add( this.HelpTextLable );
      this.Controls.Add( this.VersionLable );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "HelpAboutBox";
      this.Text = "Help / About";
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label VersionLable;
    private System.Windows.Forms.Label HelpTextLable;
    private System.Windows.Forms.Button OKButton;
  }
}
