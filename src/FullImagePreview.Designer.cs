namespace DATabExtractor
{
  partial class FullImagePreview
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
      this.ImagePicBox = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.ImagePicBox)).BeginInit();
      this.SuspendLayout();
      // 
      // ImagePicBox
      // 
      this.ImagePicBox.Location = new System.Drawing.Point( 0, 0 );
      this.ImagePicBox.Name = "ImagePicBox";
      this.ImagePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.ImagePicBox.TabIndex = 0;
      this.ImagePicBox.TabStop = false;
      // 
      // FullImagePreview
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.Controls.Add( this.ImagePicBox );
      this.Name = "FullImagePreview";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Full Image Preview";
      ( ( System.ComponentModel.ISupportInitialize )( this.ImagePicBox ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.PictureBox ImagePicBox;
  }
}
