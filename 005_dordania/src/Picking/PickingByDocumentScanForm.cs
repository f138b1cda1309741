/*
 * Drives picking of one shipping document by scanning, against a control block kept on the server.
 * On load, StartupTimer defers LoadControlBlock, which starts picking, stores the returned
 * controlBlock and binds its items. ScanTimer then runs ScanCycle: a modal scan dialog yields a
 * barcode, the article is looked up, its document row is found, and a quantity or storno dialog is
 * opened according to the row's lot and expiry flags. After an OK the block is reloaded. Focusing
 * a row recalculates overall progress and schedules a refresh of that article's scan lines.
 * Closing the form sends pause, end or nothing, depending on dontPauseControlBlockOnExit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using welnerio;
using DevExpress.XtraEditors;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;

namespace dordania.Picking
{
    public partial class PickingByDocumentScanForm : DevExpress.XtraBars.Ribbon.RibbonForm, welnerio.IMessageReceiver
    {
        private welnerio.IMainForm mainForm = null;
        private enolasoapclient.AldedorSvc.RoleContainer role = null;
        private enolasoapclient.AldedorSvc.WmsWarehouseRoleConfig roleConfig = null;
        private enolasoapclient.AldedorSvc.PickingDocumentContainer document = null;

        /// <summary>
        /// Assigned only by LoadControlBlock; almost every other method dereferences it, so they
        /// rely on a successful load having happened first.
        /// </summary>
        private enolasoapclient.AldedorSvc.PickingControlBlockContainer controlBlock = null;
        /// <summary>
        /// Set to true on every path that has already sent pause or end, or that never obtained a
        /// control block, so FormClosing skips its automatic pause.
        /// </summary>
        private bool dontPauseControlBlockOnExit = false;

        /// <summary>
        /// Only builds the controls; mainForm, role, roleConfig and document stay null, while the
        /// server-calling methods need the values the other constructor sets.
        /// </summary>
        public PickingByDocumentScanForm()
        {
            InitializeComponent();
        }

        public PickingByDocumentScanForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig,
            PickingDocumentContainer Document)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            roleConfig = RoleConfig;
            document = Document;

            // The lot and expiry columns of the scan grid start hidden; UpdateControls shows them
            // once the loaded control block says they apply.
            colLot1.Visible = false;
            colExpireDate1.Visible = false;

            // The window title carries the document number, its short date and the customer name;
            // the status bar label shows the employee name and the role name.
            this.Text = string.Format("WMS - набиране на документ за експедиция {0} от дата {1} за клиент {2}",
                Document.DocumentNumber, Document.DocumentDate.ToShortDateString(), Document.CustomerName);
            labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", MainForm.GetEmployeeInfo().PersonName, Role.Name);
            // Binding the document fills the read-only header editors (number, date, supplier,
            // customer) through their DataBindings.
            DocumentBindingSource.DataSource = Document;

            dontPauseControlBlockOnExit = false;
        }

        #region Web API Methods

        /// <summary>
        /// Зачиатава блок контрол документ за експедиция
        /// </summary>
        /// <returns>Връща true, ако операцията е успешна</returns>
        private bool LoadControlBlock()
        {
            try
            {
                // Each server call creates its own client and disposes it with using, so no
                // connection is kept between calls.
                using (var aldedor = new IenolasvcClient())
                {
                    // START_PICKING is sent with the document id; the server answers with the
                    // control block whose items fill the upper grid.
                    var response = aldedor.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.PI_CONTROL_PICKING_RECEIVING__START_PICKING,
                        PickingDocumentId = document.PickingDocumentId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return false;
                    }

                    // A positive return from LogAldedorResponse is treated as failure, so the
                    // block is not replaced when the server logged errors.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане", response.Log, true) > 0)
                    {
                        return false;
                    }

                    if (response.PickingControlBlock == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return false;
                    }

                    // The stored block and the bound list are the same item list, so
                    // CalculateOveralProgress, ValidateControlBlock and ScanCycle all read the
                    // values the grid shows.
                    controlBlock = response.PickingControlBlock;
                    controlBlockItemsBindingSource.DataSource = response.PickingControlBlock.Items;
                    // ResetBindings(false) redraws the values only, since the item type does not
                    // change; DoEvents then lets the grid repaint before a dialog may open.
                    controlBlockItemsBindingSource.ResetBindings(false);
                    Application.DoEvents();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Every exception becomes false, so StartupTimer closes the form without trying to
                // pause a block that was never loaded.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return false;
            }
        }

        /// <summary>
        /// Обновява видимоста на контролите
        /// </summary>
        private void UpdateControls()
        {
            // Columns are only switched on, never off, so calling this again after a reload leaves
            // them visible.
            if (controlBlock.WorksWithLot)
            {
                colLot1.Visible = true;
            }
            if (controlBlock.WorksWithExpieryDates)
            {
                colExpireDate1.Visible = true;
            }
        }

        private void CalculateOveralProgress()
        {
            try
            {
                // Totals over all rows, not just the focused one; a null Items list throws here,
                // and the empty catch leaves the bar unchanged.
                var qDocument = controlBlock.Items.Sum(s => s.QuantityDocument);
                var qCounted = controlBlock.Items.Sum(s => s.QuantityCounted);

                // Overcounting turns the bar fully red: document total 15, counted 17 gives a red
                // bar at 100. Otherwise the bar is green and shows counted divided by document
                // times 100, cast to int.
                if (qDocument < qCounted)
                {
                    OveralProgresBarEdit.StartColor = Color.Red;
                    OveralProgresBarEdit.EndColor = Color.Red;
                    OveralProgresBar.EditValue = 100;
                }
                else
                {
                    OveralProgresBarEdit.StartColor = Color.FromArgb(57, 230, 0);
                    OveralProgresBarEdit.EndColor = Color.FromArgb(217, 255, 204);
                    var value = (qCounted / qDocument) * 100;
                    OveralProgresBar.EditValue = (int)value;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Получава информация за артикул по баркод.
        /// </summary>
        private ArticleContainer GetArticleByBarcode(string Barcode)
        {
            // Returns null on any exception, including a null response, and also when the server
            // sends no article; ScanCycle treats every null as "barcode not found".
            try
            {
                using (var aldedor = new IenolasvcClient())
                {
                    var getArticle = aldedor.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.ARTICLE_CONTROL__GET_BY_BARCODE,
                        WarehouseGroupId = roleConfig.WarehouseGroupId,
                        Barcode = Barcode
                    });

                    return getArticle.Article;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return null;
            }
        }

        /// <summary>
        /// Has no try block, so its exceptions go up to ExecNormalForm, which logs them and returns
        /// false.
        /// </summary>
        private ArticleContainer GetArticleById(int ArticleId)
        {
            using (var aldedor = new IenolasvcClient())
            {
                var getArticle = aldedor.ACC_ArticleControl(new ACC_ArticleControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ArticleControlCommandsTypes.ARTICLE_CONTROL__GET_BY_ID,
                    ArticleId = ArticleId
                });

                return getArticle.Article;
            }
        }

        /// <summary>
        /// Поставя на пауза набирането на документа.
        /// </summary>
        private void PauseControlBlock()
        {
            // A null response or logged server errors end the method normally, so callers go on to
            // close the form; only exceptions are turned into ControllApiException, which callers
            // catch to keep the form open.
            try
            {
                using (var aldedor = new IenolasvcClient())
                {
                    var response = aldedor.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.PI_CONTROL_PICKING_RECEIVING__PAUSE_PICKING,
                        PickingControlBlockId = controlBlock.PickingControlBlockId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Пауза на набирането", response.Log, true) > 0)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ControllApiException();
            }
        }

        /// <summary>
        /// Извиква се при успешен край на набирането.
        /// </summary>
        private void CloseControlBlock()
        {
            // Every failure path, including a null response and server-logged errors, ends in
            // ControllApiException, so BtnProcessOrder only closes the form after a clean
            // END_PICKING.
            try
            {
                using (var aldedor = new IenolasvcClient())
                {
                    var response = aldedor.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.PI_CONTROL_PICKING_RECEIVING__END_PICKING,
                        PickingControlBlockId = controlBlock.PickingControlBlockId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ControllApiException();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Край на приемането", response.Log, true) > 0)
                    {
                        throw new ControllApiException();
                    }
                }
            }
            catch (ControllApiException)
            {
                // Rethrows the exception unchanged so the general catch below does not log it a
                // second time.
                throw;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw new ControllApiException();
            }
        }
        #endregion

        /// <summary>
        /// Проверява дали данните във формата са валидни.
        /// Потребителя ще ги бъде показано съобщение за всеки намерен проблем.
        /// </summary>
        /// <returns>True when valid</returns>
        private bool ValidateControlBlock()
        {
            // Commits any pending grid edit into the bound item so the checks below read the
            // values the user sees.
            ControlBlockItemsView.CloseEditor(); ControlBlockItemsView.UpdateCurrentRow();

            // A null list becomes empty, so the sum below is 0 and the user gets the "no quantity
            // entered" message instead of an exception.
            if (controlBlock.Items == null)
            {
                controlBlock.Items = new List<PickingControlBlockItemContainer>();
            }

            // Checks run in this order: nothing counted rejects, negative counts reject, then zero
            // rows and short rows each need a Yes. Example: rows with document 2 and 5 counted 0
            // and 3 pass the first two checks, then ask twice. Counts above the document quantity
            // are not checked here.
            if (controlBlock.Items.Sum(sm => sm.QuantityCounted) == 0)
            {
                mainForm.GetLogger().LogError("Не е въведено количество по нито един ред от документа. Трябва да има поне един попълнен ред от документа.", true);
                return false;
            }

            if (controlBlock.Items.Where(s => s.QuantityCounted < 0).Count() > 0)
            {
                mainForm.GetLogger().LogError("Документа съдържа редове с отрицателни количества. Всички количества по документа трябва да са положителни.", true);
                return false;
            }

            if (controlBlock.Items.Where(s => s.QuantityCounted == 0).Count() > 0)
            {
                var warningMessage = "Документа съдържа редове с нулеви количества. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(warningMessage, false);
                if (XtraMessageBox.Show(warningMessage, "Приемане",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else
                {
                    mainForm.GetLogger().LogInfo("Потвърдено", false);
                }
            }

            if (controlBlock.Items.Where(s => s.QuantityCounted > 0 && s.QuantityCounted < s.QuantityDocument).Count() > 0)
            {
                var warningMessage = "Документа съдържа редове с преброени количества по-малки от количествата по документа. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(warningMessage, false);
                if (XtraMessageBox.Show(warningMessage, "Приемане",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else
                {
                    mainForm.GetLogger().LogInfo("Потвърдено", false);
                }
            }

            return true;
        }

        /// <summary>
        /// Опреснява списъка с вече сканирани редове за текущо избрания артикул.
        /// </summary>
        private void RefillScanItems()
        {
            try
            {
                // Scan lines are fetched for the row that is current in the binding source; with
                // no current row nothing is requested and the lower grid keeps its old content.
                var focusedItem = controlBlockItemsBindingSource.Current as PickingControlBlockItemContainer;
                if (focusedItem == null) return;

                using (var aldedor = new IenolasvcClient())
                {
                    // GET_SCAN_ITEMS is scoped to both the control block and the focused article,
                    // so the lower grid only ever lists scans of one article.
                    var response = aldedor.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.PI_CONTROL_PICKING_RECEIVING__GET_SCAN_ITEMS,
                        PickingControlBlockId = controlBlock.PickingControlBlockId,
                        ArticleId = focusedItem.ArticleId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на сканираните редове", response.Log, true) > 0)
                    {
                        return;
                    }

                    if (response.PickingScanItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    scanItemsBindingSource.DataSource = response.PickingScanItems;
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, as this runs from a timer tick with no caller
                // to report to.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Стартира цикъла на сканиране.
        /// </summary>
        private void ScanCycle()
        {
            ArticleContainer Article;
            string Barcode;
            DialogResult rslt;

            // The barcode is read before the dialog is disposed, and null becomes an empty string
            // so the lookups never receive null.
            using (var frm = new PickingScanForm(mainForm, role, this, null))
            {
                rslt = frm.ShowDialog();
                Barcode = frm.Barcode ?? "";
            }

            // Cancel returns without re-enabling ScanTimer, which ScanTimer_Tick switched off, so
            // scanning stays stopped until BtnStartScanner is clicked.
            if (rslt == DialogResult.Cancel)
            {
                // Прекратява сканирането
                return;
            }

            else if (rslt == DialogResult.Abort)
            {
                // Abort switches to a storno scan: the barcode comes from a second dialog, and
                // every exit of this branch returns, so the OK branch below is not reached.
                using (var frm = new PickingScanStornoForm())
                {
                    rslt = frm.ShowDialog();
                    Barcode = frm.Barcode ?? "";
                    if (rslt == DialogResult.OK)
                    {
                        Article = GetArticleByBarcode(Barcode);
                        if (Article == null)
                        {
                            mainForm.GetLogger().LogError(string.Format("Не е намерен артикул с баркод {0}", 
                                Barcode), true);
                            // A failed lookup re-enables the timer so the next scan prompt opens
                            // 250 ms later.
                            ScanTimer.Enabled = true;
                            return;
                        }
                        
                        // The first item with the scanned article id is used; an article that is
                        // missing from the document is reported and scanning continues.
                        var ControlBlockItem = controlBlock.Items.Where(p => p.ArticleId == Article.ArticleId).FirstOrDefault();
                        if (ControlBlockItem == null) //артикулът не е в документа
                        {
                            mainForm.GetLogger().LogError(string.Format("Артикул {0} - {1} не присъства в документа", 
                                Article.Code, Article.Name), true);
                            ScanTimer.Enabled = true;
                            return;
                        }

                        // Scanning continues only if the storno dialog ended with OK.
                        ScanTimer.Enabled = ExecStornoForm(Article, ControlBlockItem);
                        return;
                    }
                    else
                    {
                        ScanTimer.Enabled = true;
                        return;
                    }
                }
            }

            if (rslt == DialogResult.OK)
            {
                Article = GetArticleByBarcode(Barcode);
                if (Article == null)
                {
                    mainForm.GetLogger().LogError(string.Format("Не е намерен артикул с баркод {0}",
                                Barcode), true);
                    ScanTimer.Enabled = true;
                    return;
                }

                var ControlBlockItem = controlBlock.Items.Where(p => p.ArticleId == Article.ArticleId).FirstOrDefault();
                if (ControlBlockItem == null) //артикулът не е в документа
                {
                    mainForm.GetLogger().LogError(string.Format("Артикул {0} - {1} не присъства в документа",
                                Article.Code, Article.Name), true);
                    ScanTimer.Enabled = true;
                    return;
                }

                // The quantity dialog's outcome decides whether the loop goes on; a dialog closed
                // without OK stops scanning.
                ScanTimer.Enabled = ExecNormalForm(ControlBlockItem);
                return;
            }

            // Any other dialog result leaves ScanTimer off, like Cancel.
            return;
        }

        /// <summary>
        /// Опитва се да захрани в дадения ред на документа за експедиция, като изпълнява нормалната форма със захранване в обименени единици.
        /// 
        /// </summary>
        /// <returns>Връща True &lt;=&gt; сканирането следва да продължи</returns>
        private bool ExecNormalForm()
        {
            // Used by double-click and Enter in the item grid, so manual entry works on the
            // focused row without scanning.
            var focusedItem = controlBlockItemsBindingSource.Current as PickingControlBlockItemContainer;
            if (focusedItem == null) return false;

            return ExecNormalForm(focusedItem);
        }

        /// <summary>
        /// Опитва се да захрани в дадения ред на документа за експедиция, като изпълнява нормалната форма със захранване в обименени единици.
        /// 
        /// </summary>
        /// <returns>Връща True &lt;=&gt; сканирането следва да продължи</returns>
        private bool ExecNormalForm(PickingControlBlockItemContainer item)
        {
            try
            {
                // The article is fetched again by id because the quantity dialogs take an
                // ArticleContainer, while the grid row only holds ArticleId.
                var article = GetArticleById(item.ArticleId);
                DialogResult rslt = DialogResult.None;
                // The flags pick one of four dialogs: both flags give the lot-and-expiry form,
                // HasLot true with HasExpieryDate false gives the lot form, expiry only gives the
                // expiry form, neither gives the plain quantity form.
                if (item.HasLot && item.HasExpieryDate)
                {
                    using (var frm = new PickingEnterQuantityLotExpireForm(mainForm, role, controlBlock, article, this, null))
                    {
                        rslt = frm.ShowDialog();
                    }

                }
                else if (item.HasLot)
                {
                    using (var frm = new PickingEnterQuantityLotForm(mainForm, role, controlBlock, article, this, null))
                    {
                        rslt = frm.ShowDialog();
                    }
                }
                else if (item.HasExpieryDate)
                {
                    using (var frm = new PickingEnterQuantityExpireForm(mainForm, role, controlBlock, article, this, null))
                    {
                        rslt = frm.ShowDialog();
                    }
                }
                else
                {
                    using (var frm = new PickingEnterQuantityForm(mainForm, role, controlBlock, article, this, null))
                    {
                        rslt = frm.ShowDialog();
                    }
                }

                // OK reloads the block so the grid and progress show the server's totals, then
                // asks the loop to go on; Abort hands the same article and row to the storno
                // dialog, whose result decides; any other result returns false.
                if (rslt == DialogResult.OK)
                {
                    // The boolean from LoadControlBlock is ignored; a failed reload is logged
                    // there and the old rows stay bound.
                    LoadControlBlock();
                    return true;
                }

                else if (rslt == DialogResult.Abort)
                {
                    //Forwad to storno form.
                    return ExecStornoForm(article, item);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }

            return false;
        }

        /// <summary>
        /// Изпълнява формата за сторно на входящо движение в документа за експедиция.
        /// </summary>
        private bool ExecStornoForm(ArticleContainer Article, PickingControlBlockItemContainer ControlBlockItem)
        {
            // Chooses the storno dialog with the same four-way lot and expiry test as
            // ExecNormalForm; these dialogs are built without a reference to this form.
            try
            {
                DialogResult rslt = DialogResult.None;
                if (ControlBlockItem.HasLot && ControlBlockItem.HasExpieryDate)
                {
                    using (var frm = new PickingEnterQuantityLotExpireStornoForm(mainForm, role, controlBlock, Article, null))
                    {
                        rslt = frm.ShowDialog();
                    }
                }
                else if (ControlBlockItem.HasLot)
                {
                    using (var frm = new PickingEnterQuantityLotStornoForm(mainForm, role, controlBlock, Article, null))
                    {
                        rslt = frm.ShowDialog();
                    }
                }
                else if (ControlBlockItem.HasExpieryDate)
                {
                    using (var frm = new PickingEnterQuantityExpireStornoForm(mainForm, role, controlBlock, Article, null))
                    {
                        rslt = frm.ShowDialog();
                    }
                }
                else
                {
                    using (var frm = new PickingEnterQuantityStornoForm(mainForm, role, controlBlock, Article, null))
                    {
                        rslt = frm.ShowDialog();
                    }
                }

                if (rslt == DialogResult.OK)
                {
                    // A successful storno also reloads the block so counted quantities and
                    // progress match the server.
                    LoadControlBlock();
                    return true;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }

            return false;
        }


        /// <summary>
        /// Messages delivered through IMessageReceiver are accepted and ignored.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {

        }

        private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e)
        {
            // Loading is deferred to the timer so the form is shown before the server call runs.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs once; it is never re-enabled.
            StartupTimer.Enabled = false;

            try
            {
                if (LoadControlBlock())
                {
                    UpdateControls();

                    ScanTimer.Enabled = true;
                }
                else
                {
                    // Without a loaded block there is nothing to pause, so the flag makes
                    // FormClosing skip the pause call.
                    dontPauseControlBlockOnExit = true;
                    this.Close();
                }
            }
            catch (ControllApiException)
            {
                dontPauseControlBlockOnExit = true;
                this.Close();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                // Unlike the other failure paths, this one leaves the flag false, so FormClosing
                // will still send a pause.
                this.Close();
            }
        }

        private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its 250 ms countdown, so moving quickly across
            // several rows leads to one refresh, for the row focused last.
            CalculateOveralProgress();
            ScanLinesRefill.Enabled = false;
            ScanLinesRefill.Enabled = true;
        }

        private void ScanLinesRefill_Tick(object sender, EventArgs e)
        {
            // One-shot: disabled before the refresh so a slow server call cannot cause overlapping
            // refreshes.
            ScanLinesRefill.Enabled = false;
            RefillScanItems();
        }

        private void BtnPauseOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // If the pause throws ControllApiException, the close below is skipped and the
                // form stays open; on success the flag keeps FormClosing from pausing a second
                // time.
                PauseControlBlock();

                dontPauseControlBlockOnExit = true;
                this.Close();
            }
            catch (ControllApiException)
            { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void BtnProcessOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Validation may show confirmation dialogs; a No or a rejection keeps the form
                // open without contacting the server.
                if (!ValidateControlBlock())
                {
                    return;
                }

                CloseControlBlock();

                dontPauseControlBlockOnExit = true;
                this.Close();
            }
            catch (ControllApiException)
            { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void BtnStartScanner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restarts the scan loop after Cancel or after a dialog stopped it; the first prompt
            // opens on the next tick.
            ScanTimer.Enabled = true;
        }

        /// <summary>
        /// Стартира цикъла за сканиране.
        /// </summary>
        private void ScanTimer_Tick(object sender, EventArgs e)
        {
            // Disabled before ScanCycle so no second cycle starts while its modal dialogs are
            // open; ScanCycle decides whether to re-enable it.
            ScanTimer.Enabled = false;
            ScanCycle();
        }

        private void ReceivingByDocumentScanForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pause or end was already sent, or there is no block, so nothing more is sent.
            if (dontPauseControlBlockOnExit)
            {
                return;
            }

            try
            {
                // Failures are logged, but e.Cancel is never set, so the form closes even if the
                // pause did not reach the server.
                PauseControlBlock();
            }
            catch (ControllApiException)
            { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void ControlBlockItemsView_DoubleClick(object sender, EventArgs e)
        {
            // The returned bool is ignored, so manual entry never changes the ScanTimer state.
            ExecNormalForm();
        }

        private void ControlBlockItemsView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ExecNormalForm();
            }
        }
    }
}
