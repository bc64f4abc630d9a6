namespace DATabExtractor
{
  partial class DATabExtractorForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
      {
      if ( disposing && (components != null) )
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
    private void InitializeComponent( )
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DATabExtractorForm ) );
      this.OpenDAMapFileTextBox = new System.Windows.Forms.TextBox();
      this.OpenDAMapFileBrowse = new System.Windows.Forms.Label();
      this.MapFileGroup = new System.Windows.Forms.GroupBox();
      this.LoadingLable = new System.Windows.Forms.Label();
      this.PixelFormatComboBox = new System.Windows.Forms.ComboBox();
      this.PixelFormatLable = new System.Windows.Forms.Label();
      this.DAMapLable = new System.Windows.Forms.Label();
      this.OutputFileGroup = new System.Windows.Forms.GroupBox();
      this.ImageFormatComboBox = new System.Windows.Forms.ComboBox();
      this.ImageFormateLable = new System.Windows.Forms.Label();
      this.OutputImageLable = new System.Windows.Forms.Label();
      this.SaveOutputFileBrowse = new System.Windows.Forms.Label();
      this.SaveMapTextBox = new System.Windows.Forms.TextBox();
      this.BGColorComboBox = new System.Windows.Forms.ComboBox();
      this.BGColorLable = new System.Windows.Forms.Label();
      this.DisplayAsLable = new System.Windows.Forms.Label();
      this.DisplayAsComboBox = new System.Windows.Forms.ComboBox();
      this.ImageScaleTextBox = new System.Windows.Forms.TextBox();
      this.ImageScaleLable = new System.Windows.Forms.Label();
      this.MapDimGroup = new System.Windows.Forms.GroupBox();
      this.MapDimList = new System.Windows.Forms.ListBox();
      this.QuickPrevGroup = new System.Windows.Forms.GroupBox();
      this.UnloadButton = new System.Windows.Forms.Button();
      this.QuickPreviewPicBox = new System.Windows.Forms.PictureBox();
      this.QuickPreviewCheckBox = new System.Windows.Forms.CheckBox();
      this.FullPreviewButton = new System.Windows.Forms.Button();
      this.DisplayOpsGroup = new System.Windows.Forms.GroupBox();
      this.PercentLable = new System.Windows.Forms.Label();
      this.InfoLable = new System.Windows.Forms.Label();
      this.HelpLable = new System.Windows.Forms.Label();
      this.MapFileGroup.SuspendLayout();
      this.OutputFileGroup.SuspendLayout();
      this.MapDimGroup.SuspendLayout();
      this.QuickPrevGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.QuickPreviewPicBox)).BeginInit();
      this.DisplayOpsGroup.SuspendLayout();
      this.SuspendLayout();
      // 
      // OpenDAMapFileTextBox
      // 
      this.OpenDAMapFileTextBox.Location = new System.Drawing.Point( 6, 32 );
      this.OpenDAMapFileTextBox.Name = "OpenDAMapFileTextBox";
      this.OpenDAMapFileTextBox.Size = new System.Drawing.Size( 275, 20 );
      this.OpenDAMapFileTextBox.TabIndex = 0;
      this.OpenDAMapFileTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.OpenDAMapFileTextBox_KeyPress );
      // 
      // OpenDAMapFileBrowse
      // 
      this.OpenDAMapFileBrowse.AutoSize = true;
      this.OpenDAMapFileBrowse.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.OpenDAMapFileBrowse.ForeColor = System.Drawing.Color.Blue;
      this.OpenDAMapFileBrowse.Location = new System.Drawing.Point( 230, 55 );
      this.OpenDAMapFileBrowse.Name = "OpenDAMapFileBrowse";
      this.OpenDAMapFileBrowse.Size = new System.Drawing.Size( 51, 13 );
      this.OpenDAMapFileBrowse.TabIndex = 1;
      this.OpenDAMapFileBrowse.Text = "Browse...";
      this.OpenDAMapFileBrowse.Click += new System.EventHandler( this.DAMapFileBrowse_Click );
      // 
      // MapFileGroup
      // 
      this.MapFileGroup.Controls.Add( this.LoadingLable );
      this.MapFileGroup.Controls.Add( this.PixelFormatComboBox );
      this.MapFileGroup.Controls.Add( this.PixelFormatLable );
      this.MapFileGroup.Controls.Add( this.DAMapLable );
      this.MapFileGroup.Controls.Add( this.OpenDAMapFileTextBox );
      this.MapFileGroup.Controls.Add( this.OpenDAMapFileBrowse );
      this.MapFileGroup.Location = new System.Drawing.Point( 12, 12 );
      this.MapFileGroup.Name = "MapFileGroup";
      this.MapFileGroup.Size = new System.Drawing.Size( 288, 86 );
      this.MapFileGroup.TabIndex = 2;
      this.MapFileGroup.TabStop = false;
      this.MapFileGroup.Text = "DAMap File";
      // 
      // LoadingLable
      // 
      this.LoadingLable.AutoSize = true;
      this.LoadingLable.Enabled = false;
      this.LoadingLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.LoadingLable.ForeColor = System.Drawing.Color.Red;
      this.LoadingLable.Location = new System.Drawing.Point( 229, 16 );
      this.LoadingLable.Name = "LoadingLable";
      this.LoadingLable.Size = new System.Drawing.Size( 52, 13 );
      this.LoadingLable.TabIndex = 9;
      this.LoadingLable.Text = "Loading";
      // 
      // PixelFormatComboBox
      // 
      this.PixelFormatComboBox.FormattingEnabled = true;
      this.PixelFormatComboBox.Location = new System.Drawing.Point( 88, 58 );
      this.PixelFormatComboBox.Name = "PixelFormatComboBox";
      this.PixelFormatComboBox.Size = new System.Drawing.Size( 136, 21 );
      this.PixelFormatComboBox.Sorted = true;
      this.PixelFormatComboBox.TabIndex = 4;
      this.PixelFormatComboBox.SelectedIndexChanged += new System.EventHandler( this.PixelFormatComboBox_SelectedIndexChanged );
      // 
      // PixelFormatLable
      // 
      this.PixelFormatLable.AutoSize = true;
      this.PixelFormatLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.PixelFormatLable.Location = new System.Drawing.Point( 6, 61 );
      this.PixelFormatLable.Name = "PixelFormatLable";
      this.PixelFormatLable.Size = new System.Drawing.Size( 76, 13 );
      this.PixelFormatLable.TabIndex = 3;
      this.PixelFormatLable.Text = "Pixel Format";
      // 
      // DAMapLable
      // 
      this.DAMapLable.AutoSize = true;
      this.DAMapLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.DAMapLable.Location = new System.Drawing.Point( 6, 16 );
      this.DAMapLable.Name = "DAMapLable";
      this.DAMapLable.Size = new System.Drawing.Size( 86, 13 );
      this.DAMapLable.TabIndex = 2;
      this.DAMapLable.Text = "Open DA Map";
      // 
      // OutputFileGroup
      // 
      this.OutputFileGroup.Controls.Add( this.ImageFormatComboBox );
      this.OutputFileGroup.Controls.Add( this.ImageFormateLable );
      this.OutputFileGroup.Controls.Add( this.OutputImageLable );
      this.OutputFileGroup.Controls.Add( this.SaveOutputFileBrowse );
      this.OutputFileGroup.Controls.Add( this.SaveMapTextBox );
      this.OutputFileGroup.Location = new System.Drawing.Point( 12, 104 );
      this.OutputFileGroup.Name = "OutputFileGroup";
      this.OutputFileGroup.Size = new System.Drawing.Size( 288, 86 );
      this.OutputFileGroup.TabIndex = 3;
      this.OutputFileGroup.TabStop = false;
      this.OutputFileGroup.Text = "Output File";
      // 
      // ImageFormatComboBox
      // 
      this.ImageFormatComboBox.FormattingEnabled = true;
      this.ImageFormatComboBox.Items.AddRange( new object[] {
            "Bmp",
            "Gif",
            "Jpeg",
            "Png",
            "Tiff"} );
      this.ImageFormatComboBox.Location = new System.Drawing.Point( 92, 56 );
      this.ImageFormatComboBox.Name = "ImageFormatComboBox";
      this.ImageFormatComboBox.Size = new System.Drawing.Size( 57, 21 );
      this.ImageFormatComboBox.Sorted = true;
      this.ImageFormatComboBox.TabIndex = 12;
      this.ImageFormatComboBox.SelectedIndexChanged += new System.EventHandler( this.ImageFormatComboBox_SelectedIndexChanged );
      // 
      // ImageFormateLable
      // 
      this.ImageFormateLable.AutoSize = true;
      this.ImageFormateLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.ImageFormateLable.Location = new System.Drawing.Point( 3, 59 );
      this.ImageFormateLable.Name = "ImageFormateLable";
      this.ImageFormateLable.Size = new System.Drawing.Size( 83, 13 );
      this.ImageFormateLable.TabIndex = 4;
      this.ImageFormateLable.Text = "Image Format";
      // 
      // OutputImageLable
      // 
      this.OutputImageLable.AutoSize = true;
      this.OutputImageLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.OutputImageLable.Location = new System.Drawing.Point( 6, 16 );
      this.OutputImageLable.Name = "OutputImageLable";
      this.OutputImageLable.Size = new System.Drawing.Size( 107, 13 );
      this.OutputImageLable.TabIndex = 3;
      this.OutputImageLable.Text = "Output Image File";
      // 
      // SaveOutputFileBrowse
      // 
      this.SaveOutputFileBrowse.AutoSize = true;
      this.SaveOutputFileBrowse.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.SaveOutputFileBrowse.ForeColor = System.Drawing.Color.Blue;
      this.SaveOutputFileBrowse.Location = new System.Drawing.Point( 230, 53 );
      this.SaveOutputFileBrowse.Name = "SaveOutputFileBrowse";
      this.SaveOutputFileBrowse.Size = new System.Drawing.Size( 51, 13 );
      this.SaveOutputFileBrowse.TabIndex = 1;
      this.SaveOutputFileBrowse.Text = "Browse...";
      this.SaveOutputFileBrowse.Click += new System.EventHandler( this.SaveOutputFileBrowse_Click );
      // 
      // SaveMapTextBox
      // 
      this.SaveMapTextBox.Location = new System.Drawing.Point( 6, 30 );
      this.SaveMapTextBox.Name = "SaveMapTextBox";
      this.SaveMapTextBox.Size = new System.Drawing.Size( 275, 20 );
      this.SaveMapTextBox.TabIndex = 0;
      this.SaveMapTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.SaveMapTextBox_KeyPress );
      // 
      // BGColorComboBox
      // 
      this.BGColorComboBox.FormattingEnabled = true;
      this.BGColorComboBox.Location = new System.Drawing.Point( 82, 46 );
      this.BGColorComboBox.Name = "BGColorComboBox";
      this.BGColorComboBox.Size = new System.Drawing.Size( 94, 21 );
      this.BGColorComboBox.Sorted = true;
      this.BGColorComboBox.TabIndex = 13;
      this.BGColorComboBox.SelectedIndexChanged += new System.EventHandler( this.BGColorComboBox_SelectedIndexChanged );
      // 
      // BGColorLable
      // 
      this.BGColorLable.AutoSize = true;
      this.BGColorLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.BGColorLable.Location = new System.Drawing.Point( 15, 49 );
      this.BGColorLable.Name = "BGColorLable";
      this.BGColorLable.Size = new System.Drawing.Size( 61, 13 );
      this.BGColorLable.TabIndex = 11;
      this.BGColorLable.Text = "BG Color:";
      // 
      // DisplayAsLable
      // 
      this.DisplayAsLable.AutoSize = true;
      this.DisplayAsLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.DisplayAsLable.Location = new System.Drawing.Point( 6, 22 );
      this.DisplayAsLable.Name = "DisplayAsLable";
      this.DisplayAsLable.Size = new System.Drawing.Size( 70, 13 );
      this.DisplayAsLable.TabIndex = 9;
      this.DisplayAsLable.Text = "Display As:";
      // 
      // DisplayAsComboBox
      // 
      this.DisplayAsComboBox.FormattingEnabled = true;
      this.DisplayAsComboBox.Items.AddRange( new object[] {
            "Rhombus",
            "Square"} );
      this.DisplayAsComboBox.Location = new System.Drawing.Point( 82, 19 );
      this.DisplayAsComboBox.Name = "DisplayAsComboBox";
      this.DisplayAsComboBox.Size = new System.Drawing.Size( 94, 21 );
      this.DisplayAsComboBox.Sorted = true;
      this.DisplayAsComboBox.TabIndex = 8;
      this.DisplayAsComboBox.SelectedIndexChanged += new System.EventHandler( this.DisplayAsComboBox_SelectedIndexChanged );
      // 
      // ImageScaleTextBox
      // 
      this.ImageScaleTextBox.Location = new System.Drawing.Point( 185, 38 );
      this.ImageScaleTextBox.MaxLength = 3;
      this.ImageScaleTextBox.Name = "ImageScaleTextBox";
      this.ImageScaleTextBox.Size = new System.Drawing.Size( 54, 20 );
      this.ImageScaleTextBox.TabIndex = 6;
      this.ImageScaleTextBox.Text = "100";
      this.ImageScaleTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.ImageScaleTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.ImageScaleTextBox_KeyPress );
      // 
      // ImageScaleLable
      // 
      this.ImageScaleLable.AutoSize = true;
      this.ImageScaleLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.ImageScaleLable.Location = new System.Drawing.Point( 182, 22 );
      this.ImageScaleLable.Name = "ImageScaleLable";
      this.ImageScaleLable.Size = new System.Drawing.Size( 77, 13 );
      this.ImageScaleLable.TabIndex = 5;
      this.ImageScaleLable.Text = "Image Scale";
      // 
      // MapDimGroup
      // 
      this.MapDimGroup.Controls.Add( this.MapDimList );
      this.MapDimGroup.Location = new System.Drawing.Point( 306, 12 );
      this.MapDimGroup.Name = "MapDimGroup";
      this.MapDimGroup.Size = new System.Drawing.Size( 101, 260 );
      this.MapDimGroup.TabIndex = 5;
      this.MapDimGroup.TabStop = false;
      this.MapDimGroup.Text = "Map Dimensions";
      // 
      // MapDimList
      // 
      this.MapDimList.FormattingEnabled = true;
      this.MapDimList.Location = new System.Drawing.Point( 6, 16 );
      this.MapDimList.Name = "MapDimList";
      this.MapDimList.Size = new System.Drawing.Size( 89, 238 );
      this.MapDimList.TabIndex = 0;
      this.MapDimList.SelectedIndexChanged += new System.EventHandler( this.MapDimList_SelectedIndexChanged );
      // 
      // QuickPrevGroup
      // 
      this.QuickPrevGroup.Controls.Add( this.UnloadButton );
      this.QuickPrevGroup.Controls.Add( this.QuickPreviewPicBox );
      this.QuickPrevGroup.Controls.Add( this.QuickPreviewCheckBox );
      this.QuickPrevGroup.Controls.Add( this.FullPreviewButton );
      this.QuickPrevGroup.Location = new System.Drawing.Point( 413, 12 );
      this.QuickPrevGroup.Name = "QuickPrevGroup";
      this.QuickPrevGroup.Size = new System.Drawing.Size( 397, 260 );
      this.QuickPrevGroup.TabIndex = 6;
      this.QuickPrevGroup.TabStop = false;
      this.QuickPrevGroup.Text = "Preview";
      // 
      // UnloadButton
      // 
      this.UnloadButton.Location = new System.Drawing.Point( 168, 16 );
      this.UnloadButton.Name = "UnloadButton";
      this.UnloadButton.Size = new System.Drawing.Size( 105, 22 );
      this.UnloadButton.TabIndex = 3;
      this.UnloadButton.Text = "Unload Curr Image";
      this.UnloadButton.UseVisualStyleBackColor = true;
      this.UnloadButton.Click += new System.EventHandler( this.UnloadButton_Click );
      // 
      // QuickPreviewPicBox
      // 
      this.QuickPreviewPicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.QuickPreviewPicBox.Location = new System.Drawing.Point( 11, 52 );
      this.QuickPreviewPicBox.Name = "QuickPreviewPicBox";
      this.QuickPreviewPicBox.Size = new System.Drawing.Size( 380, 190 );
      this.QuickPreviewPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.QuickPreviewPicBox.TabIndex = 2;
      this.QuickPreviewPicBox.TabStop = false;
      // 
      // QuickPreviewCheckBox
      // 
      this.QuickPreviewCheckBox.AutoSize = true;
      this.QuickPreviewCheckBox.Checked = true;
      this.QuickPreviewCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.QuickPreviewCheckBox.Location = new System.Drawing.Point( 11, 21 );
      this.QuickPreviewCheckBox.Name = "QuickPreviewCheckBox";
      this.QuickPreviewCheckBox.Size = new System.Drawing.Size( 131, 17 );
      this.QuickPreviewCheckBox.TabIndex = 1;
      this.QuickPreviewCheckBox.Text = "Enable Quick Preview";
      this.QuickPreviewCheckBox.UseVisualStyleBackColor = true;
      this.QuickPreviewCheckBox.CheckedChanged += new System.EventHandler( this.QuickPreviewCheckBox_CheckedChanged );
      // 
      // FullPreviewButton
      // 
      this.FullPreviewButton.Location = new System.Drawing.Point( 279, 16 );
      this.FullPreviewButton.Name = "FullPreviewButton";
      this.FullPreviewButton.Size = new System.Drawing.Size( 109, 22 );
      this.FullPreviewButton.TabIndex = 0;
      this.FullPreviewButton.Text = "Full Image Preview";
      this.FullPreviewButton.UseVisualStyleBackColor = true;
      this.FullPreviewButton.Click += new System.EventHandler( this.FullPreviewButton_Click );
      // 
      // DisplayOpsGroup
      // 
      this.DisplayOpsGroup.Controls.Add( this.PercentLable );
      this.DisplayOpsGroup.Controls.Add( this.ImageScaleTextBox );
      this.DisplayOpsGroup.Controls.Add( this.BGColorComboBox );
      this.DisplayOpsGroup.Controls.Add( this.ImageScaleLable );
      this.DisplayOpsGroup.Controls.Add( this.DisplayAsLable );
      this.DisplayOpsGroup.Controls.Add( this.DisplayAsComboBox );
      this.DisplayOpsGroup.Controls.Add( this.BGColorLable );
      this.DisplayOpsGroup.Location = new System.Drawing.Point( 12, 196 );
      this.DisplayOpsGroup.Name = "DisplayOpsGroup";
      this.DisplayOpsGroup.Size = new System.Drawing.Size( 288, 76 );
      this.DisplayOpsGroup.TabIndex = 3;
      this.DisplayOpsGroup.TabStop = false;
      this.DisplayOpsGroup.Text = "Display Options";
      // 
      // PercentLable
      // 
      this.PercentLable.AutoSize = true;
      this.PercentLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.PercentLable.Location = new System.Drawing.Point( 245, 41 );
      this.PercentLable.Name = "PercentLable";
      this.PercentLable.Size = new System.Drawing.Size( 16, 13 );
      this.PercentLable.TabIndex = 14;
      this.PercentLable.Text = "%";
      // 
      // InfoLable
      // 
      this.InfoLable.AutoSize = true;
      this.InfoLable.ForeColor = System.Drawing.SystemColors.ControlDark;
      this.InfoLable.Location = new System.Drawing.Point( 12, 275 );
      this.InfoLable.Name = "InfoLable";
      this.InfoLable.Size = new System.Drawing.Size( 679, 13 );
      this.InfoLable.TabIndex = 7;
      this.InfoLable.Text = "DATabExtractor 1.1 - Note: Have to Press \"Enter\" after filling in a text box (Img " +
          "Scale / OpenSave DA Map) to have it take effect automatically";
      // 
      // HelpLable
      // 
      this.HelpLable.AutoSize = true;
      this.HelpLable.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.HelpLable.ForeColor = System.Drawing.Color.Blue;
      this.HelpLable.Location = new System.Drawing.Point( 781, 275 );
      this.HelpLable.Name = "HelpLable";
      this.HelpLable.Size = new System.Drawing.Size( 29, 13 );
      this.HelpLable.TabIndex = 8;
      this.HelpLable.Text = "Help";
      this.HelpLable.Click += new System.EventHandler( this.HelpLable_Click );
      // 
      // DATabExtractorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 823, 294 );
      this.Controls.Add( this.HelpLable );
      this.Controls.Add( this.InfoLable );
      this.Controls.Add( this.DisplayOpsGroup );
      this.Controls.Add( this.QuickPrevGroup );
      this.Controls.Add( this.MapDimGroup );
      this.Controls.Add( this.OutputFileGroup );
      this.Controls.Add( this.MapFileGroup );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
      this.Name = "DATabExtractorForm";
      this.MapFileGroup.ResumeLayout( false );
      this.MapFileGroup.PerformLayout();
      this.OutputFileGroup.ResumeLayout( false );
      this.OutputFileGroup.PerformLayout();
      this.MapDimGroup.ResumeLayout( false );
      this.QuickPrevGroup.ResumeLayout( false );
      this.QuickPrevGroup.PerformLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.QuickPreviewPicBox ) ).EndInit();
      this.DisplayOpsGroup.ResumeLayout( false );
      this.DisplayOpsGroup.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
                                                                                    
    }

    #endregion

    private System.Windows.Forms.TextBox OpenDAMapFileTextBox;
    private System.Windows.Forms.Label OpenDAMapFileBrowse;
    private System.Windows.Forms.GroupBox MapFileGroup;
    private System.Windows.Forms.GroupBox OutputFileGroup;
    private System.Windows.Forms.TextBox SaveMapTextBox;
    private System.Windows.Forms.Label SaveOutputFileBrowse;
    private System.Windows.Forms.Label DAMapLable;
    private System.Windows.Forms.Label OutputImageLable;
    private System.Windows.Forms.TextBox ImageScaleTextBox;
    private System.Windows.Forms.Label ImageScaleLable;
    private System.Windows.Forms.Label ImageFormateLable;
    private System.Windows.Forms.GroupBox MapDimGroup;
    private System.Windows.Forms.GroupBox QuickPrevGroup;
    private System.Windows.Forms.CheckBox QuickPreviewCheckBox;
    private System.Windows.Forms.Button FullPreviewButton;
    private System.Windows.Forms.PictureBox QuickPreviewPicBox;
    private System.Windows.Forms.ListBox MapDimList;
    private System.Windows.Forms.Label DisplayAsLable;
    private System.Windows.Forms.ComboBox DisplayAsComboBox;
    private System.Windows.Forms.Label BGColorLable;
    private System.Windows.Forms.ComboBox ImageFormatComboBox;
    private System.Windows.Forms.ComboBox BGColorComboBox;
    private System.Windows.Forms.GroupBox DisplayOpsGroup;
    private System.Windows.Forms.Label PercentLable;
    private System.Windows.Forms.Label InfoLable;
    private System.Windows.Forms.ComboBox PixelFormatComboBox;
    private System.Windows.Forms.Label PixelFormatLable;
    private System.Windows.Forms.Button UnloadButton;
    private System.Windows.Forms.Label HelpLable;
    private System.Windows.Forms.Label LoadingLable;
  }
}
