/*
 * Runs FormMappa as the main window, passing it a Form1 built first, which this code never shows.
 */
using System;
using System.Windows.Forms;

namespace PosizioneMacchine
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form1 = new Form1();
            Application.Run(new FormMappa(form1));
        }
    }
}
