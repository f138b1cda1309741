// Stand-in for the client updater enolaupds.exe, which Program.StartUpdate of dalnovel starts when the
// server answers that the client is outdated. The real updater (it downloads and installs the new
// version) can't be had here: this one only shows what it was started with.
using System;
using System.Windows.Forms;

namespace enolaupds
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string text = "Актуализация (заместител), стартирана с:\n" + string.Join("\n", args);
            Console.WriteLine(text);
            MessageBox.Show(text, "enolaupds");
        }
    }
}
