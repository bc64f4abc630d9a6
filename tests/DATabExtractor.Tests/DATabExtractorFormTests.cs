/*
 * Drives the main form as a user would, raising its protected key-press and click handlers by
 * reflection and reading its private image field to see what was drawn. Each test gets a fresh
 * folder holding the four-entry wall table and a 4 x 3 map, plus a shown form. Message boxes are
 * caught and closed by a timer, so their texts can be checked as a list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DATabExtractor.Tests
{
  /// <summary>Drives the main window as a user does: typing with Enter, clicks and picks.</summary>
  public class DATabExtractorFormTests : TestFolder
  {
    // 4 x 3 tiles with walls (left foreground 1) at (0,0), (3,0), (1,1), (2,1) and (0,2); the
    // other tiles are open (left foreground 2).
    private static readonly ushort[] FourByThree = { 0, 1, 0, 0, 2, 0, 0, 2, 0, 0, 1, 0,
                                                     0, 2, 0, 0, 1, 0, 0, 1, 0, 0, 2, 0,
                                                     0, 1, 0, 0, 2, 0, 0, 2, 0, 0, 2, 0 };

    private readonly DATabExtractorForm form;
    private readonly string mapFile;

    /// <summary>
    /// The base constructor has already written DAData.xml and made the folder current, so the new
    /// form finds its wall table there.
    /// </summary>
    public DATabExtractorFormTests( )
    {
      mapFile = WriteMap( "lod1.map", FourByThree );
      form = new DATabExtractorForm();
      form.Show();
    }

    public override void Dispose( )
    {
      // Copied first, because closing a form removes it from Application.OpenForms.
      foreach ( Form open in Application.OpenForms.Cast<Form>().ToList() )
        open.Close();
      base.Dispose();
    }

    [Fact]
    public void StartOpensTheWindowWithItsDefaults( )
    {
      Assert.Equal( "DATabExtractor v1.1", form.Text );
      Assert.Equal( "Rhombus", Find<ComboBox>( "DisplayAsComboBox" ).Text );
      Assert.Equal( ImageFormat.Gif, Find<ComboBox>( "ImageFormatComboBox" ).SelectedItem );
      Assert.Equal( PixelFormat.Format16bppRgb555, Find<ComboBox>( "PixelFormatComboBox" ).SelectedItem );
      Assert.Equal( KnownColor.Black, Find<ComboBox>( "BGColorComboBox" ).SelectedItem );
    }

    [Fact]
    public void OpeningAMapListsItsSizesChoosesTheMiddleOneAndDrawsIt( )
    {
      Enter( "OpenDAMapFileTextBox", mapFile );

      // 36 ushorts make 72 bytes, so 12 tiles; of the six pairs, listed by width, the fourth (4x3)
      // is chosen.
      Assert.Equal( new[] { "1x12", "2x6", "3x4", "4x3", "6x2", "12x1" }, Find<ListBox>( "MapDimList" ).Items.Cast<string>() );
      Assert.Equal( "4x3", Find<ListBox>( "MapDimList" ).SelectedItem );
      Assert.Equal( Path.Combine( Folder, "lod1.gif" ), Find<TextBox>( "SaveMapTextBox" ).Text );
      // At the default scale a rhombus tile is 16 x 8, and 4 + 3 = 7 tiles span each side: 7 * 8
      // by 7 * 4.
      Assert.Equal( new Size( 56, 28 ), Image.Size );

      // The new name goes into the save path's folder, kept whole though its name has a dot.
      Find<TextBox>( "SaveMapTextBox" ).Text = @"C:\out.v2\old.gif";
      Enter( "OpenDAMapFileTextBox", mapFile );
      // Expected: the old path's folder with its backslash, then the whole map path up to its
      // first dot, then the extension.
      Assert.Equal( @"C:\out.v2\" + Path.Combine( Folder, "lod1.gif" ), Find<TextBox>( "SaveMapTextBox" ).Text );
      Find<ComboBox>( "ImageFormatComboBox" ).SelectedItem = ImageFormat.Png;
      Assert.Equal( @"C:\out.v2\" + Path.Combine( Folder, "lod1.png" ), Find<TextBox>( "SaveMapTextBox" ).Text );
    }

    [Fact]
    public void AFileThatIsNoMapOrHasBadTileDataGivesNoImage( )
    {
      Enter( "OpenDAMapFileTextBox", mapFile );
      // Seven bytes are not a whole 6-byte record, so the second load finds no sizes.
      File.WriteAllBytes( mapFile, new byte[ 7 ] );

      Assert.Equal( new[] { "File doesn't Exsist" }, Messages( ( ) => Enter( "OpenDAMapFileTextBox", mapFile ) ) );
      Assert.Empty( Find<ListBox>( "MapDimList" ).Items );
      Assert.Null( Image );
      Assert.Null( Find<PictureBox>( "QuickPreviewPicBox" ).Image );

      // One record whose left foreground is 5, past the wall table: 1x1 is still listed and
      // picked, but nothing is drawn.
      Enter( "OpenDAMapFileTextBox", WriteMap( "bad.map", 0, 5, 0 ) );
      Assert.Equal( "1x1", Find<ListBox>( "MapDimList" ).SelectedItem );
      Assert.Null( Image );
    }

    [Fact]
    public void EachRenderOptionDrawsTheMapAgain( )
    {
      Enter( "OpenDAMapFileTextBox", mapFile );

      Find<ComboBox>( "DisplayAsComboBox" ).SelectedItem = "Square";
      // Square tiles are 8 pixels at the default scale: 4 * 8 by 3 * 8.
      Assert.Equal( new Size( 32, 24 ), Image.Size );
      Find<ComboBox>( "BGColorComboBox" ).SelectedItem = KnownColor.White;
      // On white, walls are drawn in black: (4,4) lies in wall tile (0,0), and (12,4) in open tile
      // (1,0).
      Assert.Equal( Color.Black.ToArgb(), Image.GetPixel( 4, 4 ).ToArgb() );
      Assert.Equal( Color.White.ToArgb(), Image.GetPixel( 12, 4 ).ToArgb() );
      // A typed 50 halves the tile side to 4 pixels: 16 x 12.
      Enter( "ImageScaleTextBox", "50" );
      Assert.Equal( new Size( 16, 12 ), Image.Size );
      Find<ListBox>( "MapDimList" ).SelectedItem = "6x2";
      Assert.Equal( new Size( 24, 8 ), Image.Size );
      Find<ComboBox>( "PixelFormatComboBox" ).SelectedItem = PixelFormat.Format32bppRgb;
      // After a pixel format change, 4x3 is selected again while the scale of 50 is kept.
      Assert.Equal( "4x3", Find<ListBox>( "MapDimList" ).SelectedItem );
      Assert.Equal( new Size( 16, 12 ), Image.Size );

      Assert.Equal( new[] { "Scale is not a Number." }, Messages( ( ) => Enter( "ImageScaleTextBox", "abc" ) ) );
    }

    [Fact]
    public void QuickPreviewFitsTheImageInItsBoxOnTheBackgroundColour( )
    {
      PictureBox preview = Find<PictureBox>( "QuickPreviewPicBox" );
      Enter( "OpenDAMapFileTextBox", mapFile );

      // The aspect is kept: the 2:1 rhombus image shows at 380 x 190, and the 32 x 24 square one
      // at 254 x 190.
      Assert.Equal( new Size( 380, 190 ), preview.Image.Size );
      Assert.Equal( Color.Black, preview.BackColor );
      Find<ComboBox>( "DisplayAsComboBox" ).SelectedItem = "Square";
      Assert.Equal( new Size( 254, 190 ), preview.Image.Size );
      Find<CheckBox>( "QuickPreviewCheckBox" ).Checked = false;
      Assert.Null( preview.Image );
    }

    [Fact]
    public void FullImagePreviewShowsTheWholeImageOnTheBackgroundColour( )
    {
      Assert.Equal( new[] { "Nothing to View... Please Load Map" }, Messages( ( ) => Click( "FullPreviewButton" ) ) );
      Enter( "OpenDAMapFileTextBox", mapFile );
      Click( "FullPreviewButton" );

      FullImagePreview preview = Application.OpenForms.OfType<FullImagePreview>().Single();
      // The same object, not a copy: the preview shows the form's own bitmap.
      Assert.Same( Image, preview.Controls.OfType<PictureBox>().Single().Image );
      Assert.Equal( Color.Black, preview.BackColor );
    }

    [Fact]
    public void SaveWritesTheImageInTheChosenFormat( )
    {
      Assert.Equal( new[] { "Nothing to Save, Please Load a Map" }, Messages( ( ) => Enter( "SaveMapTextBox", Path.Combine( Folder, "none.gif" ) ) ) );
      Enter( "OpenDAMapFileTextBox", mapFile );
      Find<ComboBox>( "DisplayAsComboBox" ).SelectedItem = "Square";
      Find<ComboBox>( "ImageFormatComboBox" ).SelectedItem = ImageFormat.Png;
      string saved = Path.Combine( Folder, "lod1.png" );
      Assert.Equal( saved, Find<TextBox>( "SaveMapTextBox" ).Text );

      Assert.Equal( new[] { "Save Successfully to \"" + saved + "\"" }, Messages( ( ) => Enter( "SaveMapTextBox", saved ) ) );
      using ( Bitmap image = new Bitmap( saved ) )
      {
        Assert.Equal( ImageFormat.Png, image.RawFormat );
        // Read back from disk: on the default black background, wall tile (0,0) is white and open
        // tile (1,0) is black.
        Assert.Equal( Color.White.ToArgb(), image.GetPixel( 4, 4 ).ToArgb() );
        Assert.Equal( Color.Black.ToArgb(), image.GetPixel( 12, 4 ).ToArgb() );
      }
      Assert.Equal( new[] { "Invalid Path, Please Give a No Empty Save Path" }, Messages( ( ) => Enter( "SaveMapTextBox", "" ) ) );
    }

    [Fact]
    public void UnloadClearsTheImageTheSizesAndThePreview( )
    {
      Enter( "OpenDAMapFileTextBox", mapFile );
      Click( "UnloadButton" );

      Assert.Null( Image );
      Assert.Empty( Find<ListBox>( "MapDimList" ).Items );
      Assert.Null( Find<PictureBox>( "QuickPreviewPicBox" ).Image );
    }

    [Fact]
    public void HelpOpensTheHelpWindowAndOkClosesIt( )
    {
      Click( "HelpLable" );

      HelpAboutBox help = Application.OpenForms.OfType<HelpAboutBox>().Single();
      Assert.Contains( help.Controls.Cast<Control>(), control => control.Text == "DATabExtractor v1.1" );
      // Single requires exactly one button; its click must close the window, which leaves this
      // shown form disposed.
      Raise( help.Controls.OfType<Button>().Single(), "OnClick", EventArgs.Empty );
      Assert.True( help.IsDisposed );
    }

    private Bitmap Image
    {
      // Reads the private DAMapImage field; it is null before a draw, after a failed draw and
      // after an unload.
      get { return ( Bitmap )typeof( DATabExtractorForm ).GetField( "DAMapImage", BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( form ); }
    }

    private T Find<T>( string name ) where T : Control
    {
      // Searches nested controls too; Single throws when no control, or more than one, has the
      // name.
      return ( T )form.Controls.Find( name, true ).Single();
    }

    private void Enter( string textBoxName, string text )
    {
      TextBox textBox = Find<TextBox>( textBoxName );
      textBox.Text = text;
      // Set the text first, then raise Enter, so the handler reads the new text.
      Raise( textBox, "OnKeyPress", new KeyPressEventArgs( ( char )Keys.Enter ) );
    }

    private void Click( string name )
    {
      Raise( Find<Control>( name ), "OnClick", EventArgs.Empty );
    }

    private static void Raise( Control control, string onEvent, EventArgs args )
    {
      // Calls Control's protected On* method, which raises the event to the form's handlers.
      typeof( Control ).GetMethod( onEvent, BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( control, new object[] { args } );
    }

    /// <summary>Runs the action, closing each message box it shows, and gives their texts.</summary>
    private static List<string> Messages( Action action )
    {
      List<string> texts = new List<string>();
      // A modal box blocks action() in its own message loop, where this UI timer ticks every 50
      // ms, reads each box and closes it so action() returns.
      using ( Timer closer = new Timer { Interval = 50 } )
      {
        closer.Tick += ( sender, e ) =>
        {
          foreach ( Form box in Application.OpenForms.Cast<Form>().Where( open => open.GetType().Name == "MessageBoxForm" ).ToList() )
          {
            // Mono's message box keeps its text in this field.
            texts.Add( ( string )box.GetType().GetField( "msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( box ) );
            box.Close();
          }
        };
        closer.Start();
        action();
      }
      return texts;
    }
  }
}
