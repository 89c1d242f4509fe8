using System;
using System.Windows.Forms;

namespace Ping200SControl
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The embedded-assembly resolver goes first, as the weaver's module initializer did.
            Costura.AssemblyLoader.Attach();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PingControl());
        }
    }
}
