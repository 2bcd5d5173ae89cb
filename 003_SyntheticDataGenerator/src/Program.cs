using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyntheticDataGenerator
{
    /// <summary>
    /// The program's start: runs the generator window.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        internal static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new GeneratorUI());
        }

        /// <summary>
        /// Detaches the program from the console it was started from. The call is kernel32's, so
        /// it is made on Windows only; elsewhere there is nothing to detach from.
        /// </summary>
        internal static void FreeConsole()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                NativeMethods.FreeConsole();
            }
        }

        private static class NativeMethods
        {
            [DllImport("kernel32.dll")]
            internal static extern bool FreeConsole();
        }
    }
}
