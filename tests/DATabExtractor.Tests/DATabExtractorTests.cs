/*
 * Runs the built program under mono, in a folder whose wall table is unreadable XML, and checks it
 * exits and writes a crash log naming the XmlException.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace DATabExtractor.Tests
{
  public class DATabExtractorTests : TestFolder
  {
    [Fact]
    public void AnUnhandledExceptionWritesACrashLogAndExits( )
    {
      // A wall table that is no XML makes the main window's constructor throw.
      File.WriteAllText( "DAData.xml", "<DAData>" );
      ProcessStartInfo start = new ProcessStartInfo( "mono", "\"" + Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "DATabExtractor.exe" ) + "\"" ) { UseShellExecute = false, WorkingDirectory = Folder };
      using ( Process program = Process.Start( start ) )
      {
        // Waits up to 60 seconds, then kills a program still running so the test fails instead of
        // hanging.
        bool exited = program.WaitForExit( 60000 );
        if ( !exited )
          program.Kill();
        Assert.True( exited );
      }

      string crashLog = Directory.GetFiles( Folder, "CrashLogUnhandledEx (DATabExtractor 1.1) *.txt" ).Single();
      Assert.Contains( "XmlException", File.ReadAllText( crashLog ) );
    }
  }
}
