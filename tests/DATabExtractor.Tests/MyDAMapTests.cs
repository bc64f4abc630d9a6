/*
 * Checks map sizing, both drawings and their failure cases against the test folder's four-entry
 * wall table.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using MyDAMapLib;
using Xunit;

namespace DATabExtractor.Tests
{
  public class MyDAMapTests : TestFolder
  {
    // 2 x 2 tiles: (0,0) a wall on the left, (1,0) a wall on the right, (0,1) open foreground
    // tiles on both sides, (1,1) no foreground at all.
    private static readonly ushort[] TwoByTwo = { 9, 1, 0, 9, 2, 3, 9, 2, 4, 9, 0, 0 };

    [Fact]
    public void GetFactorsListsEveryPairByWidthAndRejectsFilesThatAreNoMap( )
    {
      // 48 ushorts make 96 bytes, that is 16 six-byte records.
      string map = WriteMap( "sixteen.map", Enumerable.Repeat( ( ushort )0, 16 * 3 ).ToArray() );

      // The divisors of 16, by width.
      Assert.Equal( new[] { "1x16", "2x8", "4x4", "8x2", "16x1" }, MyDAMap.GetFactors( map ).Select( f => f[ 0 ] + "x" + f[ 1 ] ) );
      File.WriteAllBytes( map, new byte[ 7 ] );
      // Seven bytes are no whole record, and an empty or missing file gives null too.
      Assert.Null( MyDAMap.GetFactors( map ) );
      File.WriteAllBytes( map, new byte[ 0 ] );
      Assert.Null( MyDAMap.GetFactors( map ) );
      Assert.Null( MyDAMap.GetFactors( Path.Combine( Folder, "none.map" ) ) );
    }

    [Fact]
    public void SquareImageFillsWallTilesInTheInverseColourAtTheScaledSize( )
    {
      Bitmap image;
      string map = WriteMap( "a.map", TwoByTwo );
      Assert.True( new MyDAMap().TryMakeDAMapSquareImage( map, 2, 2, 1, Color.Black, PixelFormat.Format32bppArgb, out image ) );

      // Scale 1 gives 8-pixel tiles: 2 * 8 = 16.
      Assert.Equal( new Size( 16, 16 ), image.Size );
      // Tile centres: walls come from the left tile in (0,0) and from the right tile in (1,0), and
      // both draw white on black.
      Assert.Equal( new[] { true, true, false, false }, new[] { image.GetPixel( 4, 4 ), image.GetPixel( 12, 4 ), image.GetPixel( 4, 12 ), image.GetPixel( 12, 12 ) }.Select( c => c.ToArgb() == Color.White.ToArgb() ) );

      Assert.True( new MyDAMap().TryMakeDAMapSquareImage( map, 2, 2, 0.5, Color.Black, PixelFormat.Format32bppArgb, out image ) );
      // Scale 0.5 gives 4-pixel tiles.
      Assert.Equal( new Size( 8, 8 ), image.Size );
    }

    [Fact]
    public void RhombusImagePutsTileZeroAtTheTopCornerAndIsTwiceAsWideAsTall( )
    {
      Bitmap image;
      Assert.True( new MyDAMap().TryMakeDAMapRhombusImage( WriteMap( "a.map", TwoByTwo ), 2, 2, 1, Color.White, PixelFormat.Format32bppArgb, out image ) );

      // Scale 1 gives half sizes 8 by 4: (2 + 2) * 8 by (2 + 2) * 4.
      Assert.Equal( new Size( 32, 16 ), image.Size );
      // Tile (x, y) has its centre at ((2 + x - y) * 8, (x + y + 1) * 4); the corners are background.
      Assert.Equal( new[] { true, true, false, false, false },
                    new[] { image.GetPixel( 16, 4 ), image.GetPixel( 24, 8 ), image.GetPixel( 8, 8 ), image.GetPixel( 16, 12 ), image.GetPixel( 0, 0 ) }.Select( c => c.ToArgb() == Color.Black.ToArgb() ) );
    }

    [Fact]
    public void NoImageForBadTileDataAWrongSizeOrAMissingFile( )
    {
      Bitmap image;
      MyDAMap daMap = new MyDAMap();
      // A right foreground tile of 5 lies past the four-entry table, so every drawing fails with
      // no image.
      string pastTable = WriteMap( "bad.map", 0, 0, 5 );

      Assert.False( daMap.TryMakeDAMapRhombusImage( pastTable, 1, 1, 1, Color.Black, PixelFormat.Format32bppArgb, out image ) );
      Assert.Null( image );
      Assert.False( daMap.TryMakeDAMapSquareImage( pastTable, 1, 1, 1, Color.Black, PixelFormat.Format32bppArgb, out image ) );
      // Four records where 1 x 2 expects two.
      Assert.False( daMap.TryMakeDAMapSquareImage( WriteMap( "a.map", TwoByTwo ), 1, 2, 1, Color.Black, PixelFormat.Format32bppArgb, out image ) );
      Assert.False( daMap.TryMakeDAMapSquareImage( Path.Combine( Folder, "none.map" ), 1, 1, 1, Color.Black, PixelFormat.Format32bppArgb, out image ) );
    }
  }
}
