/*
 * Hosts a session browser control that fills the whole window, and lets the main program move or
 * close the window by sending text messages. The constructor that takes a role stores the
 * main-form link and the role, then creates the browser control with this form as its owner, docks
 * it, and asks it to fill itself. ProcessMessage either tiles the window onto a half or quarter of
 * the screen under its top-left corner or closes it. Any other message text is ignored.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using renvomex;
using calverix;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace calverix.QuataZa.Browsers
{
    public partial class SessionManagerForm : DevExpress.XtraEditors.XtraForm, welnerio.IMessageReceiver
    {
        //данни за връзка с главната програма
        welnerio.IMainForm mainForm;
        /// <summary>
        /// This is the role passed in by the main program; the same value is also handed straight
        /// to the browser control.
        /// </summary>
        enolasoapclient.AldedorSvc.RoleContainer role;

        //екранни обекти
        calverix.QuataZa.Inserts.Administrative.SessionBrowserControl sessionBrowserControl;

        /// <summary>
        /// This constructor only builds the designer layout, so mainForm, role and the browser
        /// control stay null and no data is loaded. ProcessMessage does not read these fields.
        /// </summary>
        public SessionManagerForm()
        {
            InitializeComponent();
        }
        public SessionManagerForm(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();

            //запаметяване на данните за връзката с главната програма
            mainForm = MainForm;
            role = Role;

            //инициализация на промеливите от формата
            sessionBrowserControl = new Inserts.Administrative.SessionBrowserControl(MainForm, Role, this);
            // Setting Parent adds the control to this form's Controls, and Dock Fill then
            // stretches it over the whole client area.
            sessionBrowserControl.Parent = this;
            sessionBrowserControl.Dock = DockStyle.Fill;
            // The refill call comes last, after the control has been parented and docked.
            sessionBrowserControl.TryRefill();
        }

        /// <summary>
        /// The switch matches the exact, case-sensitive message text, and MessageContent and Sender
        /// are never read. Each MOVE_ case measures the working area of the screen that contains
        /// the form's current location. It sizes the form to half or all of that area in each
        /// direction, places it at the matching corner or edge, and removes the border.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            switch (MessageText)
            {
                case "MOVE_TL":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        // Integer division truncates, so a 1920x1040 working area gives a 960x520
                        // quarter tile, and an odd height of 1041 also gives 520.
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width / 2, currentScreen.WorkingArea.Size.Height / 2);
                        this.Location = new Point(0, 0);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_TR":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width / 2, currentScreen.WorkingArea.Size.Height / 2);
                        // Right-hand tiles start at half the working-area width, so with a width
                        // of 1920, MOVE_TR places the form at (960, 0).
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
                        // On a 1920x1040 working area, MOVE_BR places the form at (960, 520), the
                        // bottom-right quarter.
                        this.Location = new Point(currentScreen.WorkingArea.Size.Width / 2, currentScreen.WorkingArea.Size.Height / 2);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_T":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        // MOVE_T and MOVE_B span the full width and half the height, while MOVE_L
                        // and MOVE_R below use half the width and the full height.
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width, currentScreen.WorkingArea.Size.Height / 2);
                        this.Location = new Point(0, 0);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_B":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
                        this.Size = new Size(currentScreen.WorkingArea.Size.Width, currentScreen.WorkingArea.Size.Height / 2);
                        this.Location = new Point(0, currentScreen.WorkingArea.Size.Height / 2);
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    break;
                case "MOVE_L":
                    {
                        var currentScreen = Screen.FromPoint(this.Location);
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
                    // EXIT closes the form through the normal Close path, which raises the usual
                    // closing events.
                    Close();
                    break;
            }
        }
    }
}
