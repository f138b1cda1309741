// Stand-in for the remote-support program that ExternalProcessStarter.StartRemoteSupport (welnerio) starts
// from the program's folder. The real remote-desktop program can't be had here: this one only shows
// that it was started, and with what.
using System;
using System.Windows.Forms;

namespace remotesupport
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string text = "Отдалечена помощ (заместител), стартирана с: " + string.Join(" ", args);
            Console.WriteLine(text);
            MessageBox.Show(text, "Отдалечена помощ");
        }
    }
}
