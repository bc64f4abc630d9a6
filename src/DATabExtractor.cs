using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace DATabExtractor
{
    internal static class DATabExtractor
    {
        [STAThread]
        private static void Main()
        {
            // Is the process running? Then close this instance. (2 means this instance is also included)
            if (Process.GetProcessesByName("DATabExtractor").Length == 2)
                return;

            // Show a crash log and exit, if there occured errors.
            AppDomain.CurrentDomain.UnhandledException += MyUnhandledEx;
            // This covers exceptions on the Windows Forms UI thread; exceptions on other threads
            // reach UnhandledException instead.
            Application.ThreadException += MyThreadingEx;
            
            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes before the form is built.
            Application.SetCompatibleTextRenderingDefault(false);
    
            Application.Run(new DATabExtractorForm());
        }

        /// <summary>The function to set the values in a crash log file for unhandled exceptions.</summary>
        private static void MyUnhandledEx(object sender, UnhandledExceptionEventArgs args)
        {
            // The "u" format puts colons and a trailing 'Z' in the time, and colons are not
            // allowed in Windows file names, so they become dashes. Append mode adds to any log
            // written in the same second.
            using (var outFile = new StreamWriter("CrashLogUnhandledEx (DATabExtractor " + Application.ProductVersion + ") " +
                DateTime.Now.ToString("u", CultureInfo.InvariantCulture).TrimEnd('Z').Replace(":", "-") + ".txt", true))
            {
                outFile.WriteLine(((Exception)args.ExceptionObject).ToString());
            }

            // Exit ends the process right after logging, so the app never keeps running after an
            // error.
            Environment.Exit(0);
        }

        /// <summary>The function to set the values in a crash log file for threading exceptions.</summary>
        private static void MyThreadingEx(object sender, ThreadExceptionEventArgs args)
        {
            // Same naming rule as the unhandled-exception log, with a different prefix so the two
            // kinds can be told apart.
            using (var outFile = new StreamWriter("CrashLogThreadingEx (DATabExtractor " + Application.ProductVersion + ") " +
                DateTime.Now.ToString("u", CultureInfo.InvariantCulture).TrimEnd('Z').Replace(":", "-") + ".txt", true))
            {
                outFile.WriteLine(args.Exception.ToString());
            }

            Environment.Exit(0);
        }
    }
}
