/*
 * Moves a list of email messages back one at a time through the emailator, showing each message's
 * sender, subject and progress. After the form loads, a one-shot timer starts Exec on the UI
 * thread. Exec calls DoEvents so that a click on the exit button can request cancellation. The
 * request is checked after each message and must be confirmed by the user. The button cancels
 * while the batch is running and closes the form otherwise.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using selvano.Controllers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace selvano.Email
{
    public partial class SetIrrelevantBackMultiForm : DevExpress.XtraEditors.XtraForm
    {
        List<EmailMessage> items;
        Emailator emailator;
        /// <summary>
        /// inProcess decides what BtnExit does; cancelRequest is set by the button and read by the
        /// loop.
        /// </summary>
        bool inProcess;
        bool cancelRequest;

        public SetIrrelevantBackMultiForm()
        {
            InitializeComponent();
        }

        public SetIrrelevantBackMultiForm(Emailator Emailator, List<EmailMessage> Items)
        {
            InitializeComponent();
            this.items = Items;
            this.emailator = Emailator;
        }

        void Exec()
        {
            try
            {
                // With 4 items the range is 0 to 4, and each finished message moves the bar
                // forward by one.
                this.pb.Properties.Minimum = 0;
                this.pb.Properties.Maximum = this.items.Count;
                this.pb.Position = 0;

                this.inProcess = true;
                this.cancelRequest = false;
                BtnExit.Text = "Прекъсване";

                foreach (EmailMessage item in this.items)
                {
                    this.LabelFrom.Text = String.Format("Обработка на съобщение от {0}", item.From);
                    this.LabelSubject.Text = String.Format("{0}", item.Subject);
                    // Repaints the labels before the call below, which may block for a while.
                    Application.DoEvents();

                    this.emailator.SetIrrelevantBackSingle(item.EmailMessageId);

                    this.pb.Position++;
                    // A click made during SetIrrelevantBackSingle is processed only here, after
                    // that message has been handled.
                    Application.DoEvents();

                    if (this.cancelRequest)
                    {
                        if (XtraMessageBox.Show("Избрахте прекъсване на процеса. Моля потвърдете.",
                            "Прехвърляне в категорията 'на друга тема'",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Messages already handled stay moved; closing skips the final
                            // progress step.
                            this.Close();
                            return;
                        }
                        else
                        {
                            // If the user declines, the flag is cleared and the loop continues
                            // with the next message.
                            this.cancelRequest = false;
                        }
                    }
                }

                this.inProcess = false;
                // The full bar stays visible for 500 ms, with the UI thread blocked, before the
                // form closes by itself.
                this.pb.Position = this.pb.Properties.Maximum;
                System.Threading.Thread.Sleep(500);
                this.Close();
            }
            catch (Exception ex)
            {
                // After an error the form stays open, for example when Items is null and reading
                // Count throws. Resetting the state makes the next click close the form.
                this.inProcess = false;
                BtnExit.Text = "Изход";
                XtraMessageBox.Show(String.Format("Изключение по време на изпълнение: {0}", ex.ToString()),
                            "Прехвърляне в категорията 'на друга тема'",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }
        }

        private void SetIrrelevantMultiForm_Load(object sender, EventArgs e)
        {
            this.Startup.Enabled = true;
        }

        private void Startup_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that Exec runs only once.
            this.Startup.Enabled = false;
            Exec();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            if (this.inProcess)
            {
                this.cancelRequest = true;
                return;
            }
            else
            {
                this.Close();
            }
        }
    }
}
