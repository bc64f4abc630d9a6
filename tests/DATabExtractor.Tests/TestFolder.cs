using System;
using System.IO;
using System.Linq;
using Xunit;

// The program's windows and the working folder are shared by the whole process.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace DATabExtractor.Tests
{
  /// <summary>A new working folder, holding a wall table and the test's map files.</summary>
  public abstract class TestFolder : IDisposable
  {
    // No dot in the folder's path: the form cuts the map's path at its first dot.
    protected readonly string Folder = Path.Combine( Path.GetTempPath(), "DATabTests" + Guid.NewGuid().ToString( "N" ) );
    private readonly string previousFolder = Directory.GetCurrentDirectory();

    protected TestFolder( )
    {
      Directory.CreateDirectory( Folder );
      // Tiles 1 and 3 are walls, 2 and 4 are open, 5 and up are past the table.
      File.WriteAllText( Path.Combine( Folder, "DAData.xml" ), "<DAData><Walls>1010</Walls></DAData>" );
      Directory.SetCurrentDirectory( Folder );
    }

    /// <summary>Writes a map file of (background, left, right) tile records.</summary>
    protected string WriteMap( string name, params ushort[] tileNumbers )
    {
      string path = Path.Combine( Folder, name );
      File.WriteAllBytes( path, tileNumbers.SelectMany( tile => BitConverter.GetBytes( tile ) ).ToArray() );
      return path;
    }

    public virtual void Dispose( )
    {
      Directory.SetCurrentDirectory( previousFolder );
      Directory.Delete( Folder, true );
    }
  }
}
