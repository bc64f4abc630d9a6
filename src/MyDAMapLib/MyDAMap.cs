using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;

namespace MyDAMapLib
{
  /// <summary>
  /// Reads a DA map file and draws its tab map: walls against open ground. A map file has no
  /// header; it is a run of 6-byte tile records (background, left foreground and right foreground
  /// tile, each a little-endian ushort), row after row from the top row.
  /// </summary>
  public class MyDAMap
  {
    private const int TileRecordSize = 6;

    // One character per foreground tile number from 1 up: '1' for a wall, '0' for open ground.
    private string wallTable;

    public MyDAMap( )
    {
      XmlDocument daData = new XmlDocument();
      daData.Load( "DAData.xml" );
      wallTable = daData.DocumentElement[ "Walls" ].InnerText.Trim();
    }

    /// <summary>
    /// Every { width, height } pair whose product is the map's tile count, by width from smallest
    /// up. Null when the file is missing, empty or not a whole number of tile records.
    /// </summary>
    public static List<ushort[]> GetFactors( string mapFilePath )
    {
      if ( !File.Exists( mapFilePath ) )
        return null;

      long fileLength = new FileInfo( mapFilePath ).Length;
      if ( fileLength == 0 || fileLength % TileRecordSize != 0 )
        return null;

      long tileCount = fileLength / TileRecordSize;
      List<ushort[]> factors = new List<ushort[]>();
      // A side must fit in a ushort, so pairs with a longer side are left out.
      for ( long width = 1; width <= Math.Min( tileCount, ushort.MaxValue ); width++ )
      {
        if ( tileCount % width == 0 && tileCount / width <= ushort.MaxValue )
          factors.Add( new ushort[] { ( ushort )width, ( ushort )( tileCount / width ) } );
      }
      return factors;
    }

    public bool TryMakeDAMapSquareImage( string mapFile, ushort width, ushort height, double scale, Color bgColor, PixelFormat pixelFormat, out Bitmap image )
    {
      int side = Math.Max( 1, ( int )( 8 * scale ) );
      return TryDrawTabMap( mapFile, width, height, width * side, height * side, bgColor, pixelFormat, out image,
        ( g, wallBrush, x, y ) => g.FillRectangle( wallBrush, x * side, y * side, side, side ) );
    }

    /// <summary>
    /// The isometric view: tile (0,0) is the top corner, x runs down to the right and y down to
    /// the left. Each tile is a diamond twice as wide as it is tall, so the image is too.
    /// </summary>
    public bool TryMakeDAMapRhombusImage( string mapFile, ushort width, ushort height, double scale, Color bgColor, PixelFormat pixelFormat, out Bitmap image )
    {
      int halfHeight = Math.Max( 1, ( int )( 4 * scale ) );
      int halfWidth = 2 * halfHeight;
      return TryDrawTabMap( mapFile, width, height, ( width + height ) * halfWidth, ( width + height ) * halfHeight, bgColor, pixelFormat, out image,
        ( g, wallBrush, x, y ) =>
        {
          int centerX = ( height + x - y ) * halfWidth;
          int centerY = ( x + y + 1 ) * halfHeight;
          g.FillPolygon( wallBrush, new Point[] { new Point( centerX, centerY - halfHeight ), new Point( centerX + halfWidth, centerY ),
                                                  new Point( centerX, centerY + halfHeight ), new Point( centerX - halfWidth, centerY ) } );
        } );
    }

    /// <summary>
    /// Draws the map on the background colour, filling each wall tile in the background's inverse.
    /// False, with a null image, when the file is missing, does not hold width x height tiles, or
    /// a foreground tile is past the wall table (bad image data).
    /// </summary>
    private bool TryDrawTabMap( string mapFile, ushort width, ushort height, int imageWidth, int imageHeight, Color bgColor, PixelFormat pixelFormat,
                                out Bitmap image, Action<Graphics, Brush, int, int> fillTile )
    {
      image = null;
      if ( !File.Exists( mapFile ) )
        return false;

      byte[] mapData = File.ReadAllBytes( mapFile );
      if ( mapData.Length != width * height * TileRecordSize )
        return false;

      // libgdiplus cannot draw on a 16bpp bitmap, so the map is drawn in 32bpp and cloned into the
      // chosen pixel format.
      using ( Bitmap canvas = new Bitmap( imageWidth, imageHeight, PixelFormat.Format32bppArgb ) )
      using ( Graphics g = Graphics.FromImage( canvas ) )
      using ( Brush wallBrush = new SolidBrush( Color.FromArgb( 255 - bgColor.R, 255 - bgColor.G, 255 - bgColor.B ) ) )
      {
        g.Clear( bgColor );
        for ( int y = 0; y < height; y++ )
        {
          for ( int x = 0; x < width; x++ )
          {
            bool isWall = false;
            int record = ( y * width + x ) * TileRecordSize;
            // Bytes 2-3 and 4-5 of a record are the left and right foreground tiles.
            for ( int offset = record + 2; offset < record + TileRecordSize; offset += 2 )
            {
              int tile = mapData[ offset ] | mapData[ offset + 1 ] << 8;
              if ( tile > wallTable.Length )
                return false;
              isWall |= tile != 0 && wallTable[ tile - 1 ] == '1';
            }
            if ( isWall )
              fillTile( g, wallBrush, x, y );
          }
        }
        image = canvas.Clone( new Rectangle( Point.Empty, canvas.Size ), pixelFormat );
      }
      return true;
    }
  }
}
