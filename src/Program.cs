using System;
using System.Windows.Forms;

namespace DVRMS_Renamer
{
    static class Program
    {
        /// <summary>
        /// DVRMS_Renamer.exe [folder]: scans the folder given, else the current directory.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Globals.selectedFolderToScan = (args.Length > 0) ? args[0] : Environment.CurrentDirectory;

            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }
    }
}
