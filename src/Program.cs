using System;
using System.Windows.Forms;

namespace Image_Analysis {
    static class Program {
        /// <summary>
        /// Starts the program with its one form.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.Run(new Form1());
        }
    }
}
