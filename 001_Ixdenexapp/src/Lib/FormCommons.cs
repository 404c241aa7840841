using System;
using System.Threading;
using Ixdenex.app.Forms;

namespace Ixdenex.app.Lib
{
    /// <summary>What every form shares: the handlers of exceptions nothing caught, and (FormCommons.Font.cs) the font.</summary>
    public static partial class FormCommons
    {
        /// <summary>An exception on the UI thread: it is written to the error output and shown; the program goes on.</summary>
        public static void SmartExceptionHandle(object sender, ThreadExceptionEventArgs e)
        {
            Console.Error.WriteLine(e.Exception);
            MessageBoxEx2.Show(e.Exception.Message);
        }

        /// <summary>An exception on another thread: the runtime ends the program after this, so it is only written and shown.</summary>
        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Console.Error.WriteLine(e.ExceptionObject);
            MessageBoxEx2.Show((e.ExceptionObject as Exception)?.Message ?? Convert.ToString(e.ExceptionObject));
        }
    }
}
