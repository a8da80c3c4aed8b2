using System;
using System.Windows.Forms;

namespace DirBoy {
    static class Program {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop until this form closes or Application.Exit is called.
            Application.Run(new fmPpal());
        }
    }
}
