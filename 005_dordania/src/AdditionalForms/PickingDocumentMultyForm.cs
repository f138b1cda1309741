/*
 * Runs one chosen warehouse operation over a list of picking documents, one document after
 * another, on the UI thread, and lists the server log entries that come back for failures. The
 * constructor keeps the session holder, role, document list and chosen action, binds both grids
 * and sets the caption and button text for that action. BtnProcess_Click walks the documents and
 * hands each to the matching per-action method. Each of those methods shows which document is
 * being handled, calls the service, and on a failed or empty reply appends entries to the shared
 * messages list and refreshes its grid. Application.DoEvents keeps the form repainting and lets
 * BtnCancel_Click set a stop flag, which the loop checks between documents.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using welnerio;

namespace dordania.AdditionalForms
{
    public partial class PickingDocumentMultyForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Task queue id sent only by Dispatch with the MakeTaskQueue command. Neither constructor
        /// sets it, so a caller must assign it before processing; otherwise the int default 0 is
        /// sent.
        /// </summary>
        public int WmsTaskQueueId { get; set; }

        /// <summary>
        /// Chosen action. The constructor maps each value to a caption and button text, and
        /// BtnProcess_Click maps each value to one per-action method. A new value needs a case in
        /// both switches, because neither switch has a default branch and an unmatched value does
        /// nothing for each document.
        /// </summary>
        public enum FormAction {Reserve, DummyControl, Ship, Cancel, Activate, Dispatch, UndoDispatch };
        
        /// <summary>
        /// Builds only the designer layout and leaves mainForm, role and documents null. Processing
        /// needs the five-argument constructor, because BtnProcess_Click reads documents.Count and
        /// the per-action methods read mainForm and role.
        /// </summary>
        public PickingDocumentMultyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the session key for requests; GetSessionKey is called again for every service
        /// call rather than stored once.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Role whose Key goes with every request sent by the per-action methods.
        /// </summary>
        private RoleContainer role;
        /// <summary>
        /// The same list instance the caller passed in, which the document grid is also bound to.
        /// BtnProcess_Click walks it in order, and its Count sets the progress range.
        /// </summary>
        private List<PickingDocumentContainer> documents;
        /// <summary>
        /// Collects entries from every document in a run. Nothing clears it, so entries from a
        /// previous run stay. It is bound to the messages grid, which redraws only after
        /// ResetBindings.
        /// </summary>
        private List<ProcedureStepLog> messages;
        /// <summary>
        /// Raised by BtnCancel_Click while a run is active, and cleared by the loop before it asks
        /// for confirmation.
        /// </summary>
        private bool hasStopRequest;
        /// <summary>
        /// True only while BtnProcess_Click is looping; it decides whether BtnCancel_Click asks for
        /// a stop or closes the form.
        /// </summary>
        private bool isProcessInProgress;
        /// <summary>
        /// Set when the user confirms a stop; it suppresses the final elapsed-time summary.
        /// </summary>
        private bool processCanceled;
        /// <summary>
        /// Fixed at construction; selects both the labels and the operation run on each document.
        /// </summary>
        FormAction formAction;
        /// <summary>
        /// When true, the form closes itself after a run that left no messages of the listed event
        /// types.
        /// </summary>
        private bool closeUponCompletition; 

        /// <summary>
        /// Stores the context, binds the document grid straight to the caller's list and the
        /// message grid to a fresh empty list, then relabels the form for the chosen action.
        /// CloseUponCompletition defaults to false, so by default the form stays open after a run.
        /// </summary>
        public PickingDocumentMultyForm(IMainForm MainForm, RoleContainer Role, List<PickingDocumentContainer> Documents, FormAction FormAction, bool CloseUponCompletition = false)
        {
            this.InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.documents = Documents;
            this.formAction = FormAction;
            this.closeUponCompletition = CloseUponCompletition;

            // Bound before the switch; the grid shows the documents in the same order they will be
            // processed.
            this.pickingDocumentsBindingSource.DataSource = Documents;
            // A List<T> raises no change notifications, so every later append to this list is
            // followed by ResetBindings(false) to make the grid reread it.
            this.messages = new List<ProcedureStepLog>();
            this.messagesBindingSource.DataSource = this.messages;

            // A value not listed here keeps the designer caption and the generic button text set
            // in InitializeComponent.
            switch (formAction)
            {
                case FormAction.Reserve:
                    this.Text = "Резервиране на група документи за експедиция";
                    this.btnProcess.Text = "Резервиране";
                    break;
                case FormAction.DummyControl:
                    this.Text = "Преброяване на пълни количества за група документи за експедиция";
                    this.btnProcess.Text = "Контрол";
                    break;
                case FormAction.Ship:
                    this.Text = "Експедиране на група документи за експедиция";
                    this.btnProcess.Text = "Експедиране";
                    break;
                case FormAction.Cancel:
                    this.Text = "Анулиране на група документи за експедиция";
                    this.btnProcess.Text = "Анулиране";
                    break;
                case FormAction.Activate:
                    this.Text = "Активиране на група документи за експедиция";
                    this.btnProcess.Text = "Активиране";
                    break;
                case FormAction.Dispatch:
                    this.Text = "Разпределение на група документи за набиране";
                    this.btnProcess.Text = "Разпределение";
                    break;
                case FormAction.UndoDispatch:
                    this.Text = "Анулиране на разпределение на група документи за набиране";
                    this.btnProcess.Text = "Анулиране на разпределение";
                    break;
            }
        }

        /// <summary>
        /// Sends one Reserve command for the document. Failures are turned into appended messages
        /// by the reply checks and the catch block, so the loop in BtnProcess_Click goes on to the
        /// next document. A successful reply adds nothing to the grid.
        /// </summary>
        private void Reserve(PickingDocumentContainer Document)
        {
            try
            {
                // Status line above the progress bar, showing number, date, customer and line
                // count of the current document.
                this.documentLine.Text = String.Format("Обработка на {0} от дата {1}, клиент {2} ({3} линии).", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.CustomerName, Document.RowCount);
                // DoEvents runs queued window messages, so the label and grids repaint during the
                // synchronous loop and a click on the cancel button is registered before the
                // service call blocks.
                Application.DoEvents();

                // A new client is made for each call. The using block disposes it whether the call
                // returns or throws, and a throw is handled by the catch below.
                using (var client = new IenolasvcClient())
                {
                    // Synchronous call, so the UI thread waits here. Clicks made in the meantime
                    // are handled at the next DoEvents.
                    var resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.Reserve,
                        PickingDocumentId = Document.PickingDocumentId

                    });
                    
                    //3 resp.PickingControlBlock - това е информацията за обработеното документ или NULL за неуспех
                    //7 resp.Log - това е лога на обработката
                    //7.1 resp.Log.ErrorCount - брой грешки - за успех 0 = winClient очаква някой от тези (или всеки) от две полета
                    //resp.Log.ProcedureStepLog   ->  List<ProcedureStepLog> - ако има грешки може да оциклите и да ги изпишете 
                    if (resp == null)
                    {
                        // A null reply is recorded as a locally built error entry with the
                        // handled-exception code. The number in brackets shows which check failed.
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (1)"
                        });

                        // Makes the grid reread the list. The false argument tells bound controls
                        // that the item shape is unchanged and only the contents are new.
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        // Returning ends work on this document only; the caller still moves on to
                        // the next one.
                        return;
                    }

                    // Check (2): a reply without a log cannot be judged, so it is treated as a
                    // failure.
                    if (resp.Log == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (2)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    // Any non-zero ErrorCount counts as failure, even if the rest of the reply is
                    // filled.
                    if (resp.Log.ErrorCount > 0)
                    {
                        // Copies only entries of the four listed event types, and other types in
                        // the server log are dropped. A null ProcedureStepLog here would throw,
                        // and the catch block would record it as one exception entry.
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                          || p.EventType == EventTypes.WarningFatal
                                                                          || p.EventType == EventTypes.WarningLogical
                                                                          || p.EventType == EventTypes.Info).ToList());
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        // After a zero ErrorCount nothing is added, so a fully successful run
                        // leaves the messages grid empty.
                        return;
                    }

                    //All Right!
                }
            }
            catch (Exception exc)
            {
                // Any exception, including a failed connection or a null dereference above,
                // becomes one error entry whose text is the full exception string with its stack
                // trace.
                this.messages.Add(new ProcedureStepLog
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                    EventMessage = String.Format("(Reserve ex) - {0}", exc.ToString())
                });
                // Refreshes the grid so the exception entry shows at once rather than only after
                // the run.
                this.messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Completes a full control of one document in three service calls that must run in this
        /// order, each with its own client. It fetches a control block, sends it back with every
        /// counted quantity set to the document quantity, then commits and closes it by id. A
        /// failure at any step appends messages and returns, so the later steps are skipped.
        /// Nothing here undoes a step that already succeeded.
        /// </summary>
        private void Control(PickingDocumentContainer Document)
        {
            try
            {
                this.documentLine.Text = String.Format("Обработка на {0} от дата {1}, клиент {2} ({3} линии).", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.CustomerName, Document.RowCount);
                Application.DoEvents();

                // Declared outside the first using block so that the second and third calls can
                // use the block fetched by the first.
                PickingControlBlockContainer pcb;

                using (var client = new IenolasvcClient())
                {
                    // Step 1: DummyControlFull by document id. This is the only step whose reply
                    // must also carry a PickingControlBlock.
                    var resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.DummyControlFull,
                        PickingDocumentId = Document.PickingDocumentId

                    });

                    //3 resp.PickingControlBlock - това е информацията за обработеното документ или NULL за неуспех
                    //7 resp.Log - това е лога на обработката
                    //7.1 resp.Log.ErrorCount - брой грешки - за успех 0 = winClient очаква някой от тези (или всеки) от две полета
                    //resp.Log.ProcedureStepLog   ->  List<ProcedureStepLog> - ако има грешки може да оциклите и да ги изпишете 
                    if (resp == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (1)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (2)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                          || p.EventType == EventTypes.WarningFatal
                                                                          || p.EventType == EventTypes.WarningLogical
                                                                          || p.EventType == EventTypes.Info).ToList());
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    // Check (3): besides the log checks, this step needs the block itself, because
                    // steps 2 and 3 are built from it.
                    if (resp.PickingControlBlock == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (3)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    //All right!
                    pcb = resp.PickingControlBlock;

                    // Every line is marked as counted in full. For example, a line with
                    // QuantityDocument 12 gets QuantityCounted 12, whatever the block held before.
                    // A null Items or AnnouncedItems collection would throw and be handled by the
                    // catch block.
                    foreach (PickingControlBlockItemContainer item in pcb.Items)
                        item.QuantityCounted = item.QuantityDocument;

                    // Announced items get the same full-quantity treatment as regular items.
                    foreach (PickingControlBlockAnnouncedItemContainer item in pcb.AnnouncedItems)
                        item.QuantityCounted = item.QuantityDocument;
                }

                // Step 2 runs on a fresh client; pcb carries the counted quantities filled in
                // above.
                using (var client = new IenolasvcClient())
                {
                    // Step 2 sends back the whole modified block. The numbers (4) and (5) in the
                    // messages mark failures at this step.
                    var resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.SetControlQuantitiesToAllLines,
                        PickingControlBlock = pcb
                    });

                    //3 resp.PickingControlBlock - това е информацията за обработеното документ или NULL за неуспех
                    //7 resp.Log - това е лога на обработката
                    //7.1 resp.Log.ErrorCount - брой грешки - за успех 0 = winClient очаква някой от тези (или всеки) от две полета
                    //resp.Log.ProcedureStepLog   ->  List<ProcedureStepLog> - ако има грешки може да оциклите и да ги изпишете 
                    if (resp == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (4)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (5)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                          || p.EventType == EventTypes.WarningFatal
                                                                          || p.EventType == EventTypes.WarningLogical
                                                                          || p.EventType == EventTypes.Info).ToList());
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    //All right!
                }

                // Step 3 is reached only when the first two steps both reported zero errors.
                using (var client = new IenolasvcClient())
                {
                    // Step 3 needs only the block id. The numbers (6) and (7) mark failures at
                    // this step.
                    var resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.CommitAndCloseAll,
                        PickingControlBlockId = pcb.PickingControlBlockId
                    });

                    //3 resp.PickingControlBlock - това е информацията за обработеното документ или NULL за неуспех
                    //7 resp.Log - това е лога на обработката
                    //7.1 resp.Log.ErrorCount - брой грешки - за успех 0 = winClient очаква някой от тези (или всеки) от две полета
                    //resp.Log.ProcedureStepLog   ->  List<ProcedureStepLog> - ако има грешки може да оциклите и да ги изпишете 
                    if (resp == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (6)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (7)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                          || p.EventType == EventTypes.WarningFatal
                                                                          || p.EventType == EventTypes.WarningLogical
                                                                          || p.EventType == EventTypes.Info).ToList());
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    //All right!
                }
            }
            catch (Exception exc)
            {
                this.messages.Add(new ProcedureStepLog
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                    EventMessage = String.Format("(Reserve ex) - {0}", exc.ToString())
                });
                this.messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sends one Ship command for the document. Reply checks, message handling and exception
        /// handling are the same as in Reserve, and a successful reply adds nothing to the grid.
        /// </summary>
        private void Ship(PickingDocumentContainer Document)
        {
            try
            {
                this.documentLine.Text = String.Format("Обработка на {0} от дата {1}, клиент {2} ({3} линии).", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.CustomerName, Document.RowCount);
                Application.DoEvents();

                using (var client = new IenolasvcClient())
                {
                    var resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.Ship,
                        PickingDocumentId = Document.PickingDocumentId

                    });

                    //3 resp.PickingControlBlock - това е информацията за обработеното документ или NULL за неуспех
                    //7 resp.Log - това е лога на обработката
                    //7.1 resp.Log.ErrorCount - брой грешки - за успех 0 = winClient очаква някой от тези (или всеки) от две полета
                    //resp.Log.ProcedureStepLog   ->  List<ProcedureStepLog> - ако има грешки може да оциклите и да ги изпишете 
                    if (resp == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (1)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (2)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                          || p.EventType == EventTypes.WarningFatal
                                                                          || p.EventType == EventTypes.WarningLogical
                                                                          || p.EventType == EventTypes.Info).ToList());
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    //All Right!
                }
            }
            catch (Exception exc)
            {
                this.messages.Add(new ProcedureStepLog
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                    EventMessage = String.Format("(Reserve ex) - {0}", exc.ToString())
                });
                this.messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sends one Cancel command for the document. The reply checks and message handling are the
        /// same as in Reserve.
        /// </summary>
        private void Cancel(PickingDocumentContainer Document)
        {
            try
            {
                this.documentLine.Text = String.Format("Обработка на {0} от дата {1}, клиент {2} ({3} линии).", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.CustomerName, Document.RowCount);
                Application.DoEvents();

                using (var client = new IenolasvcClient())
                {
                    var resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.Cancel,
                        PickingDocumentId = Document.PickingDocumentId

                    });

                    //3 resp.PickingControlBlock - това е информацията за обработеното документ или NULL за неуспех
                    //7 resp.Log - това е лога на обработката
                    //7.1 resp.Log.ErrorCount - брой грешки - за успех 0 = winClient очаква някой от тези (или всеки) от две полета
                    //resp.Log.ProcedureStepLog   ->  List<ProcedureStepLog> - ако има грешки може да оциклите и да ги изпишете 
                    if (resp == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (1)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (2)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                          || p.EventType == EventTypes.WarningFatal
                                                                          || p.EventType == EventTypes.WarningLogical
                                                                          || p.EventType == EventTypes.Info).ToList());
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    //All Right!
                }
            }
            catch (Exception exc)
            {
                this.messages.Add(new ProcedureStepLog
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                    EventMessage = String.Format("(Reserve ex) - {0}", exc.ToString())
                });
                this.messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sends one Activate command for the document. The reply checks and message handling are
        /// the same as in Reserve.
        /// </summary>
        private void Activate(PickingDocumentContainer Document)
        {
            try
            {
                this.documentLine.Text = String.Format("Обработка на {0} от дата {1}, клиент {2} ({3} линии).", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.CustomerName, Document.RowCount);
                Application.DoEvents();

                using (var client = new IenolasvcClient())
                {
                    var resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.Activate,
                        PickingDocumentId = Document.PickingDocumentId

                    });

                    //3 resp.PickingControlBlock - това е информацията за обработеното документ или NULL за неуспех
                    //7 resp.Log - това е лога на обработката
                    //7.1 resp.Log.ErrorCount - брой грешки - за успех 0 = winClient очаква някой от тези (или всеки) от две полета
                    //resp.Log.ProcedureStepLog   ->  List<ProcedureStepLog> - ако има грешки може да оциклите и да ги изпишете 
                    if (resp == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (1)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (2)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                          || p.EventType == EventTypes.WarningFatal
                                                                          || p.EventType == EventTypes.WarningLogical
                                                                          || p.EventType == EventTypes.Info).ToList());
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    //All Right!
                }
            }
            catch (Exception exc)
            {
                this.messages.Add(new ProcedureStepLog
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                    EventMessage = String.Format("(Reserve ex) - {0}", exc.ToString())
                });
                this.messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Puts one document into a task queue through the task-management call rather than the
        /// document-control one. Each document is sent alone as a one-element id list, so a run
        /// makes one MakeTaskQueue call per document, all with the same WmsTaskQueueId.
        /// </summary>
        private void Dispatch(PickingDocumentContainer Document)
        {
            try
            {
                this.documentLine.Text = String.Format("Обработка на {0} от дата {1}, клиент {2} ({3} линии).", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.CustomerName, Document.RowCount);
                Application.DoEvents();

                using (var client = new IenolasvcClient())
                {
                    List<int> docList = new List<int>();
                    docList.Add(Document.PickingDocumentId);
                    // forceFlag is always true here. The reply is checked with the same log rules,
                    // and no control block is expected.
                    var resp = client.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = TaskManagementControlCommandTypes.MakeTaskQueue,
                        PickingDocumentsIds = docList,
                        WmsTaskQueueId = WmsTaskQueueId,
                        forceFlag = true
                    });
                    
                    //7 resp.Log - това е лога на обработката
                    //7.1 resp.Log.ErrorCount - брой грешки - за успех 0 = winClient очаква някой от тези (или всеки) от две полета
                    //resp.Log.ProcedureStepLog   ->  List<ProcedureStepLog> - ако има грешки може да оциклите и да ги изпишете 
                    if (resp == null)
                    {
                        // Failure reporting matches the document-control methods and uses the same
                        // bracket numbers (1) and (2).
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (1)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (2)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                          || p.EventType == EventTypes.WarningFatal
                                                                          || p.EventType == EventTypes.WarningLogical
                                                                          || p.EventType == EventTypes.Info).ToList());
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    //All Right!
                }
            }
            catch (Exception exc)
            {
                this.messages.Add(new ProcedureStepLog
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                    EventMessage = String.Format("(Reserve ex) - {0}", exc.ToString())
                });
                this.messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sends UndoTaskQueue for a single document, wrapped in a one-element list. Unlike
        /// Dispatch, it passes no queue id and no force flag.
        /// </summary>
        private void UndoDispatch(PickingDocumentContainer Document)
        {
            try
            {
                this.documentLine.Text = String.Format("Обработка на {0} от дата {1}, клиент {2} ({3} линии).", Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.CustomerName, Document.RowCount);
                Application.DoEvents();

                using (var client = new IenolasvcClient())
                {
                    List<int> docList = new List<int>();
                    docList.Add(Document.PickingDocumentId);
                    var resp = client.WMS_TaskManagementControl(new WMS_TaskManagementControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = TaskManagementControlCommandTypes.UndoTaskQueue,
                        PickingDocumentsIds = docList
                    });
                    
                    //7 resp.Log - това е лога на обработката
                    //7.1 resp.Log.ErrorCount - брой грешки - за успех 0 = winClient очаква някой от тези (или всеки) от две полета
                    //resp.Log.ProcedureStepLog   ->  List<ProcedureStepLog> - ако има грешки може да оциклите и да ги изпишете 
                    if (resp == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (1)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log == null)
                    {
                        this.messages.Add(new ProcedureStepLog
                        {
                            EventType = EventTypes.Error,
                            RegDate = DateTime.Now,
                            EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                            EventMessage = "(Reserve) - сървъра не върна резултат (2)"
                        });

                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    if (resp.Log.ErrorCount > 0)
                    {
                        messages.AddRange(resp.Log.ProcedureStepLog.Where(p => p.EventType == EventTypes.Error
                                                                          || p.EventType == EventTypes.WarningFatal
                                                                          || p.EventType == EventTypes.WarningLogical
                                                                          || p.EventType == EventTypes.Info).ToList());
                        this.messagesBindingSource.ResetBindings(false);
                        Application.DoEvents();

                        return;
                    }

                    //All Right!
                }
            }
            catch (Exception exc)
            {
                this.messages.Add(new ProcedureStepLog
                {
                    EventType = EventTypes.Error,
                    RegDate = DateTime.Now,
                    EventCode = (int)EnolaServerErrorTypes.ExceptionHandeled,
                    EventMessage = String.Format("(Reserve ex) - {0}", exc.ToString())
                });
                this.messagesBindingSource.ResetBindings(false);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Runs the chosen action over every document in list order on the UI thread. Each
        /// per-action method handles its own failures, so a failing document does not stop the run;
        /// only a confirmed stop request ends it early.
        /// </summary>
        private void BtnProcess_Click(object sender, EventArgs e)
        {
            // Clears any old stop request before a new run.
            this.hasStopRequest = false;
            this.isProcessInProgress = true;
            // The button ends up disabled for the run, and nothing below enables it again, so this
            // form performs at most one run. The cancel button switches to its stop label.
            this.btnProcess.Enabled = true;
            this.BtnCancel.Text = "Прекъсване";
            this.btnProcess.Enabled = false;
            this.processCanceled = false;

            this.Pb.Properties.Minimum = 0;
            // One progress step per document. With an empty list the loop never runs, and the run
            // ends at once with zero elapsed time.
            this.Pb.Properties.Maximum = this.documents.Count;

            // Start of the whole run, used for elapsed time and for the final summary.
            DateTime StartTime = DateTime.Now;
            TimeSpan DocEllapsed, DocTotalTime, OverallEllapsed;
            // Tick durations of the finished documents, which feed the remaining-time estimate.
            List<long> DocProcTime = new List<long>();

            // Count of documents finished before the current one, so docs + 1 is the position of
            // the current one.
            int docs = 0;
            this.Pb.Position = 0;
            foreach (PickingDocumentContainer d in documents)
            {
                DateTime DocStartTime = DateTime.Now;
                // At most one method runs per document; a FormAction without a case leaves the
                // document untouched.
                switch (this.formAction)
                {
                    case FormAction.Reserve:
                        Reserve(d);
                        break;
                    case FormAction.DummyControl:
                        Control(d);
                        break;
                    case FormAction.Ship:
                        Ship(d);
                        break;
                    case FormAction.Cancel:
                        Cancel(d);
                        break;
                    case FormAction.Activate:
                        Activate(d);
                        break;
                    case FormAction.Dispatch:
                        Dispatch(d);
                        break;
                    case FormAction.UndoDispatch:
                        UndoDispatch(d);
                        break;
                }
                // Wall-clock time for this document, including the DoEvents calls inside the
                // per-action method.
                TimeSpan DocTime = DateTime.Now.Subtract(DocStartTime);
                DocProcTime.Add(DocTime.Ticks);
                // Remaining-time estimate is the average ticks per finished document times the
                // documents not yet started. Example: after the 2nd of 10 documents with times
                // 3 s and 5 s, average 4 s times (10 - 1 - 1) = 32 s. On the last pass it is zero.
                DocTotalTime = TimeSpan.FromTicks(DocProcTime.Sum() / DocProcTime.Count * (documents.Count - docs - 1));

                // Time elapsed since the run started, not since this document started.
                DocEllapsed = DateTime.Now.Subtract(StartTime);

                // Flushes pending window messages, including a click on the cancel button, before
                // the status text is updated and the stop flag is checked.
                Application.DoEvents();
                // The hh specifier takes only the hours part of a TimeSpan, so a span of a day or
                // more loses its days in this text.
                this.PbMessage.Text = string.Format("{0} от {1} документа са обработени. Време от началото на обработката {2}, време до края {3}", docs + 1, documents.Count, DocEllapsed.ToString(@"hh\:mm\:ss"), DocTotalTime.ToString(@"hh\:mm\:ss"));
                Application.DoEvents();
                
                // Break the loop if the condition was met.
                if (this.hasStopRequest)
                {
                    // Cleared before asking, so if the user answers No the run goes on and another
                    // click is needed to ask again.
                    this.hasStopRequest = false;
                    // Modal Yes/No prompt; only Yes stops the run.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на обработката. Моля потвърдете.", "Прекъсване на обработката", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Keeps the summary below from overwriting the progress text, which still
                        // shows how many documents were done.
                        this.processCanceled = true;
                        // The bar is advanced first, so it counts the document just processed.
                        this.Pb.Position++;
                        break;
                    }
                }

                // Reached only when the run goes on. A break skips it, so docs stays at the count
                // taken before the last document.
                docs++;

                // Together with the increment before the break, this leaves the bar at the number
                // of documents actually processed.
                this.Pb.Position++;
            }

            // The run is over, so the cancel button goes back to closing the form.
            this.BtnCancel.Text = "Изход";
            this.isProcessInProgress = false;

            // After a confirmed stop, the last document line and the progress text stay on screen.
            if (!this.processCanceled)
            {
                this.documentLine.Text = "";
                OverallEllapsed = DateTime.Now.Subtract(StartTime);
                this.PbMessage.Text = string.Format("Обработката приключи за {0}", OverallEllapsed.ToString(@"hh\:mm\:ss"));
            }

            // Auto-close needs CloseUponCompletition and a messages list with none of the seven
            // listed event types, counting entries from any earlier run. This also applies after a
            // stopped run, so a stop with no messages still closes the form. The per-action
            // methods add entries of the first four types only, so any recorded failure keeps the
            // form open.
            if (messages.Where(w => w.EventType == EventTypes.Error
                                   || w.EventType == EventTypes.WarningFatal
                                   || w.EventType == EventTypes.WarningLogical
                                   || w.EventType == EventTypes.Info
                                   || w.EventType == EventTypes.ExceptionInternal
                                   || w.EventType == EventTypes.WarningExternal
                                   || w.EventType == EventTypes.DatabaseCriticalError).Count() == 0
                && this.closeUponCompletition)
                this.Close();
        }

        /// <summary>
        /// Acts according to state. During a run it only raises the stop flag, which the loop reads
        /// after the current document; otherwise it closes the form.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (this.isProcessInProgress)
            {
                // The loop sees this only after the document in progress has finished, so that
                // document is never interrupted partway.
                this.hasStopRequest = true;
                return;
            }

            // Reached when no run is active, either before one starts or after it has ended.
            this.Close();
        }

    }
}
