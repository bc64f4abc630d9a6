/*
 * A WinForms front end that turns a DA map file into a bitmap, previews it and saves it as an
 * image. Loading the path asks MyDAMap.GetFactors for the map's possible dimensions and fills the
 * dimension list. Picking a dimension, or changing the shape, colour or scale, renders through
 * CreateDABitMap into DAMapImage, which ResetPreivewIfChecked then shows as a thumbnail. Most
 * handlers do nothing while DAMapImage is null, so that field decides whether a map counts as
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using MyDAMapLib;
using System.IO;

namespace DATabExtractor
{
  public partial class DATabExtractorForm : Form
  {
    /// <summary>
    /// The last rendered map image; null means nothing is loaded, and the save, preview and
    /// re-render handlers check it.
    /// </summary>
    private Bitmap DAMapImage;
    private MyDAMap myDAMap;
    /// <summary>
    /// Dimension pairs for the loaded map, shown as "widthxheight"; their order matches the rows of
    /// MapDimList, so a list index selects its factor pair.
    /// </summary>
    private List<ushort[]> myFactors = new List<ushort[]>();

    public DATabExtractorForm( )
    {
      InitializeComponent();
      this.Text = "DATabExtractor v" + Application.ProductVersion;

      // DAData.xml is looked up relative to the working directory; when it is missing the process
      // exits right away, and myDAMap is never built.
      if ( !File.Exists( "DAData.xml" ) )
      {
        MessageBox.Show( "DAData.xml file not found: Download the file from www.mapdata.example." );
        Environment.Exit( 0 );
      }
      else
        myDAMap = new MyDAMap();

      DisplayAsComboBox.SelectedIndex = 0;

      // Assigning each DataSource fires that combo's change handler, but DAMapImage is still null
      // here, so nothing renders during construction.
      ImageFormatComboBox.DataSource = new object[] { ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Tiff };
      ImageFormatComboBox.SelectedItem = ImageFormat.Gif;

      PixelFormatComboBox.DataSource = new object[] { PixelFormat.Format16bppRgb555, PixelFormat.Format32bppArgb, PixelFormat.Format32bppRgb };
      PixelFormatComboBox.SelectedItem = PixelFormat.Format16bppRgb555;

      // System colours are dropped, so the list holds only fixed named colours; their boxed
      // KnownColor values are cast back wherever the background colour is read.
      List<object> knownColors = new List<object>();
      foreach ( object curr in Enum.GetValues( typeof( KnownColor ) ) )
      {
        if ( !Color.FromKnownColor( ( KnownColor )curr ).IsSystemColor )
          knownColors.Add( curr );
      }
      BGColorComboBox.DataSource = knownColors;
      BGColorComboBox.SelectedItem = KnownColor.Black;
    }

    #region Events

    private void OpenDAMapFileTextBox_KeyPress( object sender, KeyPressEventArgs e )
    {
      // Other handlers pass a synthetic Enter to reuse this load path.
      if ( e.KeyChar == ( char )Keys.Enter )
      {
        // Clearing the items sets the selection to -1, which MapDimList_SelectedIndexChanged
        // ignores.
        MapDimList.Items.Clear();

        //this also checks to make sure it is a valid map
        myFactors = MyDAMap.GetFactors( OpenDAMapFileTextBox.Text );

        //keep only the dirs of the Save path
        string dir = "";
        // Keeps the folders and drops the last segment when it holds a '.', the old file name.
        // "C:\out.v2\a.gif" gives "C:\out.v2\".
        string[] saveTree = SaveMapTextBox.Text.Split( '\\' );
        for ( int i = 0; i < saveTree.Length; i++ )
        {
          if ( saveTree[ i ] != "" && ( i < saveTree.Length - 1 || !saveTree[ i ].Contains( "." ) ) )
            dir += ( saveTree[ i ] + '\\' );
        }

        //set the output file Image to be the same as the Map name minus .map
        //split on the path, then remove the map extension from the file name
        string[] nameTree = OpenDAMapFileTextBox.Text.Split( '\\' );
        // Null factors means the path did not give a usable map, so any current image and its
        // preview are dropped.
        if ( myFactors != null )
        {
          // The new name is the map file's name up to its first '.', plus the lowercased format
          // name. For example "C:\maps\lod3.map" with save folder "D:\out\" and Gif gives
          // "D:\out\lod3.gif".
          SaveMapTextBox.Text = dir + nameTree[ nameTree.Length - 1 ].Split( '.' )[ 0 ] + '.' + ImageFormatComboBox.Text.ToLower();

          foreach ( ushort[] factor in myFactors )
            MapDimList.Items.Add( factor[ 0 ] + "x" + factor[ 1 ] );
          // Starts on the middle dimension, for example index 2 of 5; setting it raises the list's
          // change event, which renders the image.
          MapDimList.SelectedIndex = myFactors.Count / 2;
        }
        else
        {
          DAMapImage = null;
          ResetPreivewIfChecked();
          MessageBox.Show( "File doesn't Exsist" );
        }
      }
    }

    private void DAMapFileBrowse_Click( object sender, EventArgs e )
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Title = "Open DA Map File";
      openFileDialog.Filter = "DA Map Files (*.map)|*.map";
      openFileDialog.InitialDirectory = Application.StartupPath;
      openFileDialog.RestoreDirectory = true;

      if ( openFileDialog.ShowDialog() == DialogResult.OK )
      {
        OpenDAMapFileTextBox.Text = openFileDialog.FileName;
        OpenDAMapFileTextBox_KeyPress( null, new KeyPressEventArgs( ( char )Keys.Enter ) );
      }
    }

    private void SaveMapTextBox_KeyPress( object sender, KeyPressEventArgs e )
    {
      if ( e.KeyChar == ( char )Keys.Enter )
      {
        if ( SaveMapTextBox.Text == "" )
          MessageBox.Show( "Invalid Path, Please Give a No Empty Save Path" );
        else if ( DAMapImage == null )
          MessageBox.Show( "Nothing to Save, Please Load a Map" );
        else
        {
          // The file is written in the format chosen in the combo, whatever extension the typed
          // path has.
          DAMapImage.Save( SaveMapTextBox.Text, ( ImageFormat )ImageFormatComboBox.SelectedItem );
          MessageBox.Show( "Save Successfully to \"" + SaveMapTextBox.Text + "\"" );
        }
      }
    }

    private void SaveOutputFileBrowse_Click( object sender, EventArgs e )
    {
      SaveFileDialog saveFileDialog = new SaveFileDialog();
      saveFileDialog.Title = "Save Tab Map File";
      // With Gif selected the filter reads "Graphic File (*.Gif)|*.gif".
      saveFileDialog.Filter = "Graphic File (*." + ImageFormatComboBox.Text + ")|*." + ImageFormatComboBox.Text.ToLower();
      saveFileDialog.InitialDirectory = Application.StartupPath;
      saveFileDialog.RestoreDirectory = true;

      if ( saveFileDialog.ShowDialog() == DialogResult.OK )
      {
        SaveMapTextBox.Text = saveFileDialog.FileName;
        SaveMapTextBox_KeyPress( null, new KeyPressEventArgs( ( char )Keys.Enter ) );
      }
    }

    private void UnloadButton_Click( object sender, EventArgs e )
    {
      if ( DAMapImage != null )
      {
        myFactors.Clear();
        MapDimList.Items.Clear();
        DAMapImage = null;
        ResetPreivewIfChecked();
      }
    }

    private void FullPreviewButton_Click( object sender, EventArgs e )
    {
      if ( DAMapImage != null )
      {
        new FullImagePreview( DAMapImage, Color.FromKnownColor( ( KnownColor )BGColorComboBox.SelectedItem ) ).Show();
      }
      else
        MessageBox.Show( "Nothing to View... Please Load Map" );
    }

    private void PixelFormatComboBox_SelectedIndexChanged( object sender, EventArgs e )
    {
      // Re-running the load path rebuilds the dimension list, and its new selection renders again
      // with the new pixel format.
      if ( DAMapImage != null )
        OpenDAMapFileTextBox_KeyPress( null, new KeyPressEventArgs( ( char )Keys.Enter ) );
    }

    private void ImageFormatComboBox_SelectedIndexChanged( object sender, EventArgs e )
    {
      // Replaces everything from the first '.' of the file name, so dotted folders stay whole.
      if ( SaveMapTextBox.Text != "" )
      {
        // The search for '.' starts after the last '\'. For example "C:\a.b\map.gif" becomes
        // "C:\a.b\map.png", and a name with no dot just gets the extension appended.
        int dot = SaveMapTextBox.Text.IndexOf( '.', SaveMapTextBox.Text.LastIndexOf( '\\' ) + 1 );
        SaveMapTextBox.Text = ( dot < 0 ? SaveMapTextBox.Text : SaveMapTextBox.Text.Remove( dot ) ) + "." + ImageFormatComboBox.Text.ToLower();
      }
    }

    private void MapDimList_SelectedIndexChanged( object sender, EventArgs e )
    {
      if ( MapDimList.SelectedIndex >= 0 )
        CreateDABitMap();
    }

    private void DisplayAsComboBox_SelectedIndexChanged( object sender, EventArgs e )
    {
      if ( DAMapImage != null )
        CreateDABitMap();
    }

    private void BGColorComboBox_SelectedIndexChanged( object sender, EventArgs e )
    {
      if ( DAMapImage != null )
        CreateDABitMap();
    }

    private void ImageScaleTextBox_KeyPress( object sender, KeyPressEventArgs e )
    {
      if ( e.KeyChar == ( char )Keys.Enter && DAMapImage != null )
      {
        CreateDABitMap();
      }
    }

    private void QuickPreviewCheckBox_CheckedChanged( object sender, EventArgs e )
    {
      ResetPreivewIfChecked();
    }

    private void HelpLable_Click( object sender, EventArgs e )
    {
      new HelpAboutBox().Show();
    }

    #endregion Events

    #region UtilityMethods

    private void ResetPreivewIfChecked()
    {
      if ( QuickPreviewCheckBox.Checked && DAMapImage != null )
      {
        QuickPreviewPicBox.BackColor = Color.FromKnownColor( ( KnownColor )BGColorComboBox.SelectedItem );

        // Index 0 is "Rhombus" because the list is sorted; that image is squeezed to 380x190
        // whatever its proportions.
        if ( DisplayAsComboBox.SelectedIndex == 0 )
          QuickPreviewPicBox.Image = DAMapImage.GetThumbnailImage( 380, 190, null, IntPtr.Zero );
        else
        {
          // Fits the square image inside the 380x190 box while keeping its aspect ratio. For
          // example, 400x800 becomes 95x190, 400x300 becomes 254x190, and 1000x400 becomes 380x152.
          if ( 2 * DAMapImage.Height >= DAMapImage.Width )
            QuickPreviewPicBox.Image = DAMapImage.GetThumbnailImage( ( int )Math.Ceiling( (double)190 * DAMapImage.Width / DAMapImage.Height ), 190, null, IntPtr.Zero );
          else
            QuickPreviewPicBox.Image = DAMapImage.GetThumbnailImage( 380, ( int )Math.Ceiling( (double)380 * DAMapImage.Height / DAMapImage.Width ), null, IntPtr.Zero );
        }
      }
      else
        if ( QuickPreviewPicBox.Image != null )
        {
          QuickPreviewPicBox.Image = null;
          QuickPreviewPicBox.BackColor = Color.Transparent;
        }
    }

    private void CreateDABitMap()
    {
      double imgScale;
      // The scale box holds a percentage, so "100" gives a factor of 1.0 and "50" gives 0.5.
      if ( !double.TryParse( ImageScaleTextBox.Text, out imgScale ) )
      {
        MessageBox.Show( "Scale is not a Number." );
        return;
      }
      // Turns the red Loading label on while the render runs and off again at the end.
      LoadingLable.Enabled = true;
      if ( DisplayAsComboBox.SelectedIndex == 0 )
      {
        //if rhombus return false the Map has bad image data.
        if ( !myDAMap.TryMakeDAMapRhombusImage( OpenDAMapFileTextBox.Text, myFactors[ MapDimList.SelectedIndex ][ 0 ],
                          myFactors[ MapDimList.SelectedIndex ][ 1 ], imgScale / 100, Color.FromKnownColor( ( KnownColor )BGColorComboBox.SelectedItem ), ( PixelFormat )PixelFormatComboBox.SelectedItem, out DAMapImage ) )
          UnloadButton_Click( null, null );
      }
      else
      {
        if ( !myDAMap.TryMakeDAMapSquareImage( OpenDAMapFileTextBox.Text, myFactors[ MapDimList.SelectedIndex ][ 0 ],
                   myFactors[ MapDimList.SelectedIndex ][ 1 ], imgScale / 100, Color.FromKnownColor( ( KnownColor )BGColorComboBox.SelectedItem ), ( PixelFormat )PixelFormatComboBox.SelectedItem, out DAMapImage ) )
          UnloadButton_Click( null, null );
      }

      ResetPreivewIfChecked();

      LoadingLable.Enabled = false;
    }

    #endregion UtilityMethods
  }
}
