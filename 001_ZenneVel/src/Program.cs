using System;
using System.Windows.Forms;

namespace ZenneVel
{
    static class Program
    {
        /// <summary>
        /// The program's start: runs the main window (which asks for a login itself when
        /// Form_IDCard_Main.isRunLogin is set).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_IDCard_Main());
        }
    }
}
