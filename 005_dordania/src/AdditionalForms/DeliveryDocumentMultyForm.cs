/*
 * Runs one of three server commands over a list of delivery documents, one document at a time on
 * the UI thread, and collects failures in a message grid. The constructor stores the main form,
 * role, documents and chosen action, binds both grids and sets the captions. BtnProcess_Click
 * walks the documents and sends each one to FaseReceive, Cancel or Activate; each of these calls
 * WMS_DocumentControl and appends error entries to the shared messages list. Application.DoEvents
 * calls throughout keep the window responsive, so BtnCancel_Click can raise a stop request that
 * the loop checks after each document. Only the constructor with parameters sets the documents,
 * role and main form that processing needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using welnerio;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors;

namespace dordania.AdditionalForms
{
    public partial class DeliveryDocumentMultyForm : XtraForm
    {
        /// <summary>
        /// Chooses which server command each document gets, and which captions the form and the
        /// process button show.
        /// </summary>
        public enum FormAction
        {
            FastReceive,
            Cancel,
            Activate
        }

        /// <summary>
        /// Supplies the session key that goes into every server request.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key is sent as the role key with every request.
        /// </summary>
        private enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// The same list instance that the upper grid shows; the loop processes it in list order.
        /// </summary>
        private List<DeliveryDocumentContainer> documents;
        /// <summary>
        /// Shared log of problems, bound to the lower grid. Because a List raises no change events,
        /// every addition is followed by ResetBindings so the grid redraws.
        /// </summary>
        private List<ProcedureStepLog> messages;
        /// <summary>
        /// Set by the cancel button while a run is in progress, and cleared after each document
        /// whose stop question is answered No.
        /// </summary>
        private bool hasStopRequest;
        /// <summary>
        /// Decides whether the cancel button asks the run to stop or closes the form.
        /// </summary>
        private bool isProcessInProgress;
        /// <summary>
        /// True only when the run ended through a confirmed stop. In that case the last document
        /// line and progress text stay on screen.
        /// </summary>
        private bool processCanceled;
        private FormAction formAction;

        /// <summary>
        /// Builds only the controls. The role, main form and documents stay null, so the process
        /// button cannot run from a form made this way.
        /// </summary>
        public DeliveryDocumentMultyForm()
        {
            InitializeComponent();
        }

        public DeliveryDocumentMultyForm(IMainForm MainForm, RoleContainer Role, List<DeliveryDocumentContainer> Documents, FormAction FormAction)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.documents = Documents;
            this.formAction = FormAction;

            // Binds the caller's list directly, so the grid shows the very objects the loop later
            // sends to the server.
            DeliveryDocumentsBindingSource.DataSource = Documents;

            messages = new List<ProcedureStepLog>();
            MessagesBindingSource.DataSource = messages;

            // Sets the window title and the process button text. A value outside the three cases
            // keeps the designer captions, and the loop then does nothing for each document except
            // update progress.
            switch (FormAction)
            {
                case FormAction.FastReceive:
                    Text = "Приемане на група документи за доставка";
                    btnProcess.Text = "Приемане";
                    break;
                case FormAction.Cancel:
                    Text = "Анулиране на група документи за доставка";
                    btnProcess.Text = "Анулиране";
                    break;
                case FormAction.Activate:
                    Text = "Активиране на група документи за доставка";
                    btnProcess.Text = "Активиране";
                    break;
            }
        }

        /// <summary>
        /// Fast-receives one document. Only documents with status New reach the server; any other
        /// status logs an error with code 10 and stops there. A success adds nothing to the log.
        /// Every failure, including exceptions, is logged rather than thrown, so the loop goes on
        /// to the next document.
        /// </summary>
        void FaseReceive(DeliveryDocumentContainer Document)
        {
            try
            {
                documentLine.Text = string.Format("Обработка на {0} от дата {1}, доставчик {2} ({3} линии).",
                    Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName, Document.RowCount);
                // Repaints the document line before the blocking server call.
                Application.DoEvents();

                if (Document.Status != DeliveryDocumentHistoryStatusTypes.New)
                {
                    messages.Add(new ProcedureStepLog()
                    {
                        EventType = EventTypes.Error,
                        RegDate = DateTime.Now,
                        EventCode = 10,
                        EventMessage = string.Format("Документ {0} от дата {1}, доставчик {2} не е на подходящ статус за приемане", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName)
                    });

                    MessagesBindingSource.ResetBindings(false);
                    Application.DoEvents();
                    return;
                }

                // A fresh client is created and disposed for each document.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.FastReceive,
                        DeliveryDocumentId = Document.DeliveryDocumentId
                    });

                    // A missing response and a response with no log are logged as separate errors,
                    // marked (1) and (2).
                    if (resp == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = "(Fast receive) - сървъра не върна резултат (1)"
                        });
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (resp.Log == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = "(Fast receive) - сървъра не върна резултат (2)"
                        });
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    // Only entries of type Error, SqlError, SystemError or Fatal are copied into
                    // the grid; all other kinds of entry in the server log are dropped.
                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error || p.EventType == EventTypes.SqlError || p.EventType == EventTypes.SystemError || p.EventType == EventTypes.Fatal).ToList());
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, becomes the message, and the
                // document counts as handled.
                messages.Add(new ProcedureStepLog()
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = 10,
                    EventMessage = string.Format("(Fast receive ex) - {0}", ex.ToString())
                });
                MessagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Follows the same steps as FaseReceive, but has no status check and sends the Cancel
        /// command with the document id. Its log texts are the same strings FaseReceive uses.
        /// </summary>
        void Cancel(DeliveryDocumentContainer Document)
        {
            try
            {
                documentLine.Text = string.Format("Обработка на {0} от дата {1}, доставчик {2} ({3} линии).",
                    Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName, Document.RowCount);
                Application.DoEvents();

                // A fresh client is created and disposed for this one document.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.Cancel,
                        DeliveryDocumentId = Document.DeliveryDocumentId
                    });

                    if (resp == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = "(Fast receive) - сървъра не върна резултат (1)"
                        });
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (resp.Log == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = "(Fast receive) - сървъра не върна резултат (2)"
                        });
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error || p.EventType == EventTypes.SqlError || p.EventType == EventTypes.SystemError || p.EventType == EventTypes.Fatal).ToList());
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from creating the client, ends up here as a logged
                // entry.
                messages.Add(new ProcedureStepLog()
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = 10,
                    EventMessage = string.Format("(Fast receive ex) - {0}", ex.ToString())
                });
                MessagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Follows the same steps as Cancel, but sends the Update command with the whole document
        /// container instead of only its id.
        /// </summary>
        void Activate(DeliveryDocumentContainer Document)
        {
            try
            {
                documentLine.Text = string.Format("Обработка на {0} от дата {1}, доставчик {2} ({3} линии).",
                    Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.SupplierName, Document.RowCount);
                Application.DoEvents();

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    // The container is sent exactly as the grid holds it.
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.Update,
                        DeliveryDocumentContainer = Document
                    });

                    if (resp == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = "(Fast receive) - сървъра не върна резултат (1)"
                        });
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (resp.Log == null)
                    {
                        messages.Add(new ProcedureStepLog()
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = 10,
                            EventMessage = "(Fast receive) - сървъра не върна резултат (2)"
                        });
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error || p.EventType == EventTypes.SqlError || p.EventType == EventTypes.SystemError || p.EventType == EventTypes.Fatal).ToList());
                        MessagesBindingSource.ResetBindings(false);
                        Application.DoEvents();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                messages.Add(new ProcedureStepLog()
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = 10,
                    EventMessage = string.Format("(Fast receive ex) - {0}", ex.ToString())
                });
                MessagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }


        /// <summary>
        /// Runs the whole batch synchronously inside the click handler. The DoEvents calls here and
        /// in the three handlers are what let the cancel button's click get through during the run.
        /// </summary>
        private void BtnProcess_Click(object sender, EventArgs e)
        {
            hasStopRequest = false;
            isProcessInProgress = true;
            btnProcess.Enabled = true;
            BtnCancel.Text = "Прекъсване";
            // The button ends up disabled for the run, whatever the line above set.
            btnProcess.Enabled = false;
            processCanceled = false;

            // The bar runs from 0 to the document count. With an empty list the loop is skipped
            // and the finish message reports about 00:00:00.
            Pb.Properties.Minimum = 0;
            Pb.Properties.Maximum = documents.Count;

            DateTime processStarted = DateTime.Now;
            TimeSpan processElapsed;
            TimeSpan documentElapsed;
            TimeSpan estimated;
            // Holds the duration of each finished document in ticks, in processing order, and
            // feeds the running average below.
            List<long> processStartTicks = new List<long>();

            // Zero-based index of the document being handled. It is shown plus one as the count
            // done.
            int initfrom = 0;
            Pb.Position = 0;
            foreach (var item in documents)
            {
                DateTime processDocumentStarted = DateTime.Now;

                switch (formAction)
                {
                    case FormAction.FastReceive:
                        FaseReceive(item);
                        break;
                    case FormAction.Cancel:
                        Cancel(item);
                        break;
                    case FormAction.Activate:
                        Activate(item);
                        break;
                }

                // Covers only the handler call, so UI updates are left out of the average.
                documentElapsed = DateTime.Now.Subtract(processDocumentStarted);
                processStartTicks.Add(documentElapsed.Ticks);

                // Remaining time is the average duration of the documents handled so far times the
                // count of documents still left after the current one. With 10 documents and the third
                // one just finished (initfrom is 2), an average of 2 s gives 2 s × 7 = 14 s.
                estimated = TimeSpan.FromTicks((processStartTicks.Sum() / processStartTicks.Count) * (documents.Count - initfrom - 1));
                // The format strings use hh, which is the hours part alone; past 24 hours the days
                // are dropped, so 25 h shows as 01:00:00.
                processElapsed = DateTime.Now.Subtract(processStarted);

                // Lets a pending cancel click set hasStopRequest before the check below reads it.
                Application.DoEvents();
                PbMessage.Text = string.Format("{0} от {1} документа са обработени. Време от началото на обработката {2}, време до края {3}",
                    initfrom + 1, documents.Count, processElapsed.ToString(@"hh\:mm\:ss"), estimated.ToString(@"hh\:mm\:ss"));
                Application.DoEvents();

                // A stop request is only honoured between documents, after the current one has
                // finished. If the user answers No, the run carries on and the request is cleared,
                // so the question comes up again only after another stop request.
                if (hasStopRequest && DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на обработката. Моля потвърдете.", "Прекъсване на обработката", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    processCanceled = true;
                    // The bar is advanced first, so it counts the document just processed.
                    Pb.Position++;
                    break;
                }
                // Also clears a request that came in while the question was open.
                hasStopRequest = false;

                // The counter and the bar advance only after the stop check.
                initfrom++;
                Pb.Position++;
            }

            // Puts the cancel button back to closing the form.
            BtnCancel.Text = "Изход";
            isProcessInProgress = false;

            // On a full run the document line is cleared and the progress text is replaced with
            // the total time.
            if (!processCanceled)
            {
                documentLine.Text = "";
                TimeSpan totalProcessed = DateTime.Now.Subtract(processStarted);
                PbMessage.Text = string.Format("Обработката приключи за {0}", totalProcessed.ToString(@"hh\:mm\:ss"));
            }
        }

        /// <summary>
        /// During a run this only raises a flag; the loop notices it once the current document's
        /// server call returns.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (isProcessInProgress)
                hasStopRequest = true;
            else
                Close();
        }
    }
}
