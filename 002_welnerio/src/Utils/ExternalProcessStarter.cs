/*
 * Launches a remote-support executable from the application's bin folder. Any failure, such as a
 * missing file, is swallowed silently. Disposing the Process object only releases its handle, so
 * the started program keeps running.
 */
using System.Windows.Forms;

namespace welnerio.Utils
{
    public static class ExternalProcessStarter
    {
        public static void StartRemoteSupport(IMainForm MainForm)
        {
            try
            {
                using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                {
                    string exp = System.IO.Path.Combine(MainForm.GetAppBinFolder(), "AnyDeskGarrolor.exe");
                    p.StartInfo.FileName = exp;
                    p.Start();
                }
            } catch { }
        }
    }
}
