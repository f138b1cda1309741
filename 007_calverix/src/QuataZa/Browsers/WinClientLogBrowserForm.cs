/*
 * Hosts a client-log browser control docked over the whole window and takes window commands from
 * the main program through string messages. The role-taking constructor keeps the main-form link
 * and role, builds the log browser with this form as owner, attaches and docks it, and asks it to
 * load the log. ProcessMessage snaps the window to a half or quarter of the working area of the
 * screen it currently sits on, or closes it on EXIT, and does nothing for unknown text.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace calverix.QuataZa.Browsers
{
    public partial class WinClientLogBrowserForm : DevExpress.XtraEditors.XtraForm, welnerio.IMessageReceiver
    {
        /// <summary>
        /// This is the link to the main program, passed in by the second constructor and also given
        /// to the log browser.
        /// </summary>
        welnerio.IMainForm mainForm;
        enolasoapclient.AldedorSvc.RoleContainer role;

        calverix.QuataZa.Inserts.Administrative.WinClientLogBrowser winClientLogBrowser;

        /// <summary>
        /// This constructor is for the designer only; no browser control is created and the fields
        /// stay null, although ProcessMessage still works because it does not use them.
        /// </summary>
        public WinClientLogBrowserForm()
        {
            InitializeComponent();
        }
        public WinClientLogBrowserForm(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            // The form passes itself as the third argument, so the log browser is built with a
            // reference back to its host window.
            winClientLogBrowser = new Inserts.Administrative.WinClientLogBrowser(MainForm, Role, this);
            winClientLogBrowser.Parent = this;
            winClientLogBrowser.Dock = DockStyle.Fill;
            // The log load is requested only after the control is parented and docked.
            winClientLogBrowser.TryRefillLog();
        }

        /// <summary>
        /// Only the text argument drives the switch; content and sender are ignored, and matching
        /// is exact, so "move_tl" does nothing. Every MOVE_ branch repeats the same three steps: it
        /// picks the screen containing the form's top-left point, computes size and position from
        /// that screen's working-area size, and sets the border to None.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            switch (MessageText)
            {
                case "MOVE_TL":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        // The halves use integer division, so a 1366x728 working area gives a
                        // 683x364 tile.
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width / 2, currentScreen.WorkingArea.Size.Height / 2);
                        this.Location = new Point(0, 0);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_TR":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width / 2, currentScreen.WorkingArea.Size.Height / 2);
                        this.Location = new Point(currentScreen.WorkingArea.Size.Width / 2, 0);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_BL":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width / 2, currentScreen.WorkingArea.Size.Height / 2);
                        this.Location = new Point(0, currentScreen.WorkingArea.Size.Height / 2);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_BR":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width / 2, currentScreen.WorkingArea.Size.Height / 2);
                        // With the same 1366x728 area, MOVE_BR moves the form to (683, 364).
                        this.Location = new Point(currentScreen.WorkingArea.Size.Width / 2, currentScreen.WorkingArea.Size.Height / 2);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_T":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width, currentScreen.WorkingArea.Size.Height / 2);
                        this.Location = new Point(0, 0);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_B":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width, currentScreen.WorkingArea.Size.Height / 2);
                        // The bottom edge starts at half the working-area height, so with a height
                        // of 1040, MOVE_B puts the form at (0, 520) with size width x 520.
                        this.Location = new Point(0, currentScreen.WorkingArea.Size.Height / 2);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_L":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        // The side tiles keep the full height and halve only the width.
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width / 2, currentScreen.WorkingArea.Size.Height);
                        this.Location = new Point(0, 0);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_R":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width / 2, currentScreen.WorkingArea.Size.Height);
                        this.Location = new Point(currentScreen.WorkingArea.Size.Width / 2, 0);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "EXIT":
                    // Close ends this window; the main program is not notified here.
                    Close();
                    break;
            }
        }
    }
}
