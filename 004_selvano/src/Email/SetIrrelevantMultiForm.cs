/*
 * Marks a list of email messages as irrelevant one by one through the Emailator, showing each
 * message's sender and subject and a progress bar. Load only enables a one-shot timer, and its
 * first tick disables it and runs Exec, so processing starts after the form has appeared. Exec
 * runs on the UI thread and calls Application.DoEvents between steps so the button stays
 * clickable. While processing, the button only sets a cancel flag, which the loop checks after
 * each item and confirms with the user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using selvano.Controllers;
using welnerio;

namespace selvano.Email
{
    /// <summary>
    /// Auxiliary form to make multiple emails irrelevant
    /// </summary>
    public partial class SetIrrelevantMultiForm : DevExpress.XtraEditors.XtraForm
    {

        private List<EmailMessage> items;

        private Emailator emailator;

        private bool inProcess;

        /// <summary>
        /// Set by BtnExit_Click while inProcess is true; the loop reads it only after an item is
        /// finished, so the current item is never interrupted midway.
        /// </summary>
        private bool cancelRequest;

        public SetIrrelevantMultiForm()
        {
            InitializeComponent();
        }

        public SetIrrelevantMultiForm(Emailator Emailator, List<EmailMessage> Items)
        {
            InitializeComponent();
            items = Items;
            emailator = Emailator;
        }

        private void Exec()
        {
            try
            {
                pb.Properties.Minimum = 0;
                // Maximum equals the item count, so each item moves the bar one step; for example,
                // 4 items fill it in 4 steps.
                pb.Properties.Maximum = items.Count;
                pb.Position = 0;
                inProcess = true;
                cancelRequest = false;
                BtnExit.Text = "Прекъсване";
                foreach (EmailMessage item in items)
                {
                    LabelFrom.Text = string.Format("Обработка на съобщение от {0}", item.From);
                    LabelSubject.Text = string.Format("{0}", item.Subject);
                    // allow UI changes
                    Application.DoEvents();

                    // set irrelevant
                    emailator.SetIrrelevantSingle(item.EmailMessageId);

                    // forward
                    pb.Position++;

                    // allow UI changes
                    Application.DoEvents();

                    // cancel requested?
                    if (cancelRequest)
                    {
                        if (XtraMessageBox.Show("Избрахте прекъсване на процеса. Моля потвърдете.",
                            "Прехвърляне в категорията 'на друга тема'",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Close();
                            return;
                        }

                        // Answering No clears the flag and the loop goes on with the next item.
                        cancelRequest = false;
                    }
                }

                inProcess = false;
                // make progress bar completely green, when we're done
                pb.Position = pb.Properties.Maximum;

                // for effect
                System.Threading.Thread.Sleep(500);

                // close me now
                this.Close();
            }
            catch (Exception ex)
            {
                // On any exception the loop stops, the button goes back to exiting, and the form
                // stays open behind the error message.
                inProcess = false;
                BtnExit.Text = "Изход";
                XtraMessageBox.Show(string.Format("Изключение по време на изпълнение: {0}", ex.ToString()), "Прехвърляне в категорията 'на друга тема'", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetIrrelevantMultiForm_Load(object sender, EventArgs e)
        {
            Startup.Enabled = true;
        }

        private void Startup_Tick(object sender, EventArgs e)
        {
            Startup.Enabled = false;
            Exec();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            if (inProcess)
            {
                cancelRequest = true;
                return;
            }
            this.Close();
        }
    }
}
