using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using dordania.Utils;

namespace dordania.Receiving
{
    /// <summary>
    /// Работна форма опериране на приемане по поръчка за доставка
    /// </summary>
    public partial class ReceivingByOrderSimpleForm : RibbonForm
    {
        /// <summary>
        /// Обект на главната форма
        /// </summary>
        private welnerio.IMainForm mainForm;

        /// <summary>
        /// Запис на роля
        /// </summary>
        private RoleContainer role;

        /// <summary>
        /// Конфигурация на склада
        /// </summary>
        private WmsWarehouseConfig config;

        /// <summary>
        /// Конфигурация на ролята
        /// </summary>
        private WmsWarehouseRoleConfig roleConfig;

        /// <summary>
        /// Запис на поръчка за доставка
        /// </summary>
        private DeliveryOrderContainer order;

        /// <summary>
        /// Контролен документ по поръчка за доставка
        /// </summary>
        private DeliveryControlBlockContainer controlBlock;

        /// <summary>
        /// Когато е изключен при затваряне на формата не се извиква пауза
        /// Това се случва когато формата се затваря след успешен запис
        /// </summary>
        private bool dontPause;

        /// <summary>
        /// Ид на приемателен документ
        /// </summary>
        private int deliveryDocumentId;

        /// <summary>
        /// Локация по подразбиране за приемане
        /// </summary>
        private WarehouseLocationContainer defaultLocation;

        /// <summary>
        /// Конструктор по подразбиране, трябва за дизайнер
        /// </summary>
        public ReceivingByOrderSimpleForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Конструктор с параметри
        /// </summary>
        /// <param name="MainForm">Обект на главната форма</param>
        /// <param name="Role">Роля</param>
        /// <param name="Config">Конфигурация</param>
        public ReceivingByOrderSimpleForm(welnerio.IMainForm MainForm,
                                          RoleContainer Role,
                                          WmsWarehouseConfig Config,
                                          WmsWarehouseRoleConfig RoleConfig,
                                          DeliveryOrderContainer Document)
        {
            InitializeComponent();

            // По подразбиране бутона за добавяне на артикул не е достъпен, ако е конфигуриран в контрола ще
            // стане достъпен.
            // Това е тук защото не се вижда на дизайнера нито от главата нито от свойствата
            btnAddExtraSku.Enabled = false;

            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            order = Document;

            this.Text = string.Format("WMS - приемане на поръчка за доставка {0} от дата {1} на доставчик {2}",
                                      Document.DocumentNumber,
                                      Document.DocumentDate.ToShortDateString(),
                                      Document.SupplierName);

            labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}",
                                                 MainForm.GetEmployeeInfo().PersonName,
                                                 Role.Name);

            // The header fields are bound to the order. Its data is shown read-only.
            orderBindingSource.DataSource = Document;

            // The flag starts false, so closing the form normally saves the block and pauses it.
            dontPause = false;
        }

        /// <summary>
        /// Извикване на контролът по приемането
        /// </summary>
        private void LoadControlBlock()
        {
            // Подаваме старт на контрола по документа
            // Това осигурява пълнене на таблицата с позиции и всичко необходимо ако документа е в начално състояние
            // Ако е в процес на работа методът трябва да спре паузата и да говърне данните за документа
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlResponse response =
                client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.Start_ControlByDeliveryOrder,
                    DeliveryOrderId = order.DeliveryOrderId
                });

                // Each service result is checked in three stages: no response, then no log, then
                // errors in the log. Any of them throws, so the caller decides whether to close
                // the form or only report the problem.
                if (response == null)
                {
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", string.Format("сървъра не върна резултат (1)"));
                }

                if (response.Log == null)
                {
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", string.Format("сървъра не върна резултат (2)"));
                }
                else
                {
                    if (response.Log.ErrorCount > 0)
                    {
                        // Връща грешка. Затварямя формата след извикване ми съобщението за грешката
                        throw new welnerio.Exceptions.ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.LoadControlBlock",
                                                                                            response.Log,
                                                                                            "Стартиране на процедура по контрол",
                                                                                            "Стартиране на процедура по контрол");
                    }
                    else
                    {
                        if (response.DeliveryControlBlock == null)
                        {
                            throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.LoadControlBlock", string.Format("сървъра не върна резултат (3)"));
                        }
                        else
                        {
                            // This replaces the whole control block. Counts typed into the grid
                            // and not yet saved are lost, so callers that reload must save first.
                            controlBlock = response.DeliveryControlBlock;
                            controlBlockItemsBindingSource.DataSource = controlBlock.Items;

                            // За тази форма се очаква да няма списване от приемане т.е. КРВ = НЕ
                            // В този случай бутона за добавяне от списък е неактивен.
                            // Ако в конфигурацията е КРВ = ДА то бутона за добавяне от списък е достъпен.

                            btnAddExtraSku.Visibility = (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.Reject_Extra_Sku) ? BarItemVisibility.Never : BarItemVisibility.Always;
                            ribbonPageGroupExtraSku.Visible = (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.Write_Extra_Sku);
                            btnAddExtraSku.Enabled = (controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.Write_Extra_Sku);

                            // This runs only after a valid control block is stored, because the
                            // info text reads its policies.
                            RefillAdditionalInfo();
                        }
                    }
                }
            }

            // По подразбиране показваме колоната Темп. условия само ако по позициите има артикул с такива
            // Разбира се в диалога може да се показват всички колони и да се настроят
            if (controlBlock.Items != null)
            {
                // The temperature column starts visible only when at least one line needs such
                // conditions. When Items is null the designer setting stays.
                colHasTemperatureConditions.Visible = controlBlock.Items.Where(w => w.HasTemperatureConditions == true).Count() > 0;
            }
        }

        /// <summary>
        /// Попълване на допълнителна информация
        /// </summary>
        private void RefillAdditionalInfo()
        {
            // The label draws HTML, so the <b> tags show the policy values in bold.
            string ExtraQuantityText = string.Format("Количества в повече: <b>{0}</b>", controlBlock.ReceivingQuantityPolicy == WarehouseReceivingQuantityPolicyTypes.Accepting_MoreQuantities ? "да" : "не");
            string ExtraSkuText = string.Format("Артикули в повече: <b>{0}</b>", controlBlock.ReceivingExtraSkuPolicy == WarehouseReceivingExtraSkuPolicyTypes.Write_Extra_Sku ? "да" : "не");
            string LotText = string.Format("Партиди: <b>{0}</b>", controlBlock.LotPolicy == LotOnEnter.UseNone ? "не се следят" : controlBlock.LotPolicy == LotOnEnter.AllowFromDocuments ? "от документа" : "от контрол");

            string ExtraLotText = "";
            // The extra-lot part is added only when lots come from the document. With any other
            // lot policy it is an empty string and nothing follows the lot text.
            if (controlBlock.LotPolicy == LotOnEnter.AllowFromDocuments)
            {
                ExtraLotText = string.Format(", партиди в повече: <b>{0}</b>", controlBlock.ReceivingExtraLotPolicy == WarehouseReceivingExtraLotPolicyTypes.Write_Extra_Lot ? "да" : "не");
            }

            string ExpirationText = string.Format("Срокове на годност: <b>{0}</b>", controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.UseNone ? "не се следят" : controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.AllowFromDocuments ? "от документа" : "от контрол");

            string ExtraExpirationText = "";
            // Same rule for expiry dates: the extra-expiry part appears only for
            // AllowFromDocuments.
            if (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.AllowFromDocuments)
            {
                ExtraExpirationText = string.Format(", срокове в повече: <b>{0}</b>", controlBlock.ReceivingExtraExpieryPolicy == WarehouseReceivingExtraExpieryPolicyTypes.Write_Extra_Expiery ? "да" : "не");
            }

            additionalInfoLabel.Text = string.Format("{0}, {1}, {2}{3}, {4}{5}",
                                                      ExtraQuantityText,
                                                      ExtraSkuText,
                                                      LotText,
                                                      ExtraLotText,
                                                      ExpirationText,
                                                      ExtraExpirationText);
        }

        /// <summary>
        /// Изчисляване на напредъка
        /// </summary>
        private void CalculateOveralProgress()
        {
            try
            {
                // These are totals over all lines, not just the focused row. For example, 40
                // counted of 50 on the document shows 80.
                decimal SumDocument = controlBlock.Items.Sum(s => s.QuantityDocument);
                decimal SumCounted = controlBlock.Items.Sum(s => s.QuantityCounted);

                // Counting more than the document in total shows a full red bar instead of a
                // percentage above 100.
                if (SumDocument < SumCounted)
                {
                    OveralProgresBarEdit.StartColor = System.Drawing.Color.Red;
                    OveralProgresBarEdit.EndColor = System.Drawing.Color.Red;
                    OveralProgresBar.EditValue = 100;
                }
                else
                {
                    OveralProgresBarEdit.StartColor = System.Drawing.Color.FromArgb(57, 230, 0);
                    OveralProgresBarEdit.EndColor = System.Drawing.Color.FromArgb(217, 255, 204);

                    // When the document total is zero, this division throws. The empty catch then
                    // leaves the bar at its previous value and colours.
                    decimal procent = (SumCounted / SumDocument) * 100;
                    // The cast truncates, so 33.9 shows as 33.
                    OveralProgresBar.EditValue = (int)procent;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Поставяне на документа на пауза
        /// </summary>
        private void PauseControlBlock()
        {            
            // Завръща се документа да е на пауза 

            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlResponse response =
                client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.PauseControlByDeliveryOrder,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId
                });

                if (response == null)
                {
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Pause", string.Format("сървъра не върна резултат (1)"));
                }

                if (response.Log == null)
                {
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Pause", string.Format("сървъра не върна резултат (2)"));
                }
                else
                {
                    if (response.Log.ErrorCount > 0)
                    {
                        throw new welnerio.Exceptions.ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Pause",
                                                                                            response.Log,
                                                                                            "Пауза на приемането",
                                                                                            "Пауза на приемането");
                    }
                }
            }
        }

        /// <summary>
        /// Записване на контролът по приемането
        /// </summary>
        private void SaveControlBlock()
        {
            // Записва данните на контрола по приемането
            ControlBlockItemsView.CloseEditor();
            // These two calls commit the cell being edited into controlBlock. Without them the
            // last typed quantity would not be sent.
            ControlBlockItemsView.UpdateCurrentRow();

            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlResponse response =
                client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.Save_ControlByDeliveryOrder,
                    DeliveryControlBlockContainer = controlBlock
                });

                if (response == null)
                {
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Save", string.Format("сървъра не върна резултат (1)"));
                }

                if (response.Log == null)
                {
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Save", string.Format("сървъра не върна резултат (2)"));
                }
                else
                {
                    if (response.Log.ErrorCount > 0)
                    {
                        throw new welnerio.Exceptions.ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Save",
                                                                                            response.Log,
                                                                                            "Запис",
                                                                                            "Запис");
                    }
                }
            }
        }

        /// <summary>
        /// Приемане
        /// </summary>
        private void CloseControlBlock()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentControlResponse response =
                client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.Close_ControlByDeliveryOrder,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId
                });

                if (response == null)
                {
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Close", string.Format("сървъра не върна резултат (1)"));
                }

                if (response.Log == null)
                {
                    throw new welnerio.Exceptions.ServiceCallCompletedWithInternalErrors("ReceivingByOrderSimpleForm.Close", string.Format("сървъра не върна резултат (2)"));
                }
                else
                {
                    if (response.Log.ErrorCount > 0)
                    {
                        throw new welnerio.Exceptions.ServiceCallCompletedWithServerErrors("ReceivingByOrderSimpleForm.Close",
                                                                                            response.Log,
                                                                                            "Приемане",
                                                                                            "Приемане");
                    }
                    else
                    {
                        // Приема се от response.DeliveryDocumentId
                        deliveryDocumentId = response.DeliveryDocumentId;
                    }
                }
            }
        }

        /// <summary>
        /// Създаване на складова разписка
        /// </summary>
        private void CreateReceipt()
        {
            DeliveryPaperDocumentsController util = new DeliveryPaperDocumentsController(mainForm, role, config);
            // This prints the receipt for the delivery document produced by closing, not for the
            // order.
            util.CreateAndDisplayStockReceipt(deliveryDocumentId, true, true);
        }

        /// <summary>
        /// Валидиране на данните в контролната таблица
        /// </summary>
        /// <returns>true/false</returns>
        private bool ValidateControlBlock()
        {            
            // The open editor is committed first so that validation sees the value being typed.
            ControlBlockItemsView.CloseEditor();
            ControlBlockItemsView.UpdateCurrentRow();

            // A missing list is replaced by an empty one. An empty list sums to zero and is
            // rejected by the next check.
            if (controlBlock.Items == null) { controlBlock.Items = new List<DeliveryControlBlockItemContainer>(); }

            // Нито един ред не е попълнен
            // Няма смисъл да се записва нещо
            if (controlBlock.Items.Sum(sm => sm.QuantityCounted) == 0)
            {
                mainForm.GetLogger().LogError("Не е въведено количество по нито един ред от документа. Трябва да има поне един попълнен ред от документа.", true);
                return false;
            }

            // Това е някаква глупост
            if (controlBlock.Items.Where(s => s.QuantityCounted < 0).Count() > 0)
            {
                mainForm.GetLogger().LogError("Документа съдържа редове с отрицателни количества. Всички количества по документа трябва да са положителни.", true);
                return false;
            }

            // Система
            // На този етап все още не е задължително въвеждането на количество
            // Затова първо питаме потребителя дали това е умишлено

            if (controlBlock.Items.Where(s => s.QuantityCounted == 0).Count() > 0)
            {
                // The message is logged as a warning before the dialog, so the question appears in
                // the log even if the user declines.
                string message = "Документа съдържа редове с нулеви количества. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(message, false);
                if (DevExpress.XtraEditors.XtraMessageBox.Show(message,
                                                                "Приемане",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    mainForm.GetLogger().LogInfo("Не е потвърдено", false);
                    return false;
                }
                else
                {
                    mainForm.GetLogger().LogInfo("Потвърдено", false);
                }
            }

            // Потребителя може да и се е сбъркало и да не се приема нещо което е по 'етикети'
            // Отново същата работа но вече с по-голяма сигурност от предният въпрос

            if (controlBlock.Items.Where(s => s.QuantityCounted > 0 &&
                                              s.QuantityCounted < s.QuantityDocument).Count() > 0)
            {
                string message = "Документа съдържа редове с преброени количества по-малки от количествата по документа. Моля потвърдете верността на въведените данни.";
                mainForm.GetLogger().LogWarning(message, false);

                if (DevExpress.XtraEditors.XtraMessageBox.Show(message,
                                                                "Приемане",
                                                                MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question) != DialogResult.Yes)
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
        /// Добавяне на нов артикул в контрола
        /// </summary>
        /// <param name="ArticleId">Ид на артикула</param>
        private void AddExtraSkuItem(int ArticleId)
        {
            try
            {
                // Първо записваме декущия контрол
                SaveControlBlock();

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse response =
                    client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.Insert_ExtraArticle_ToControlBlock,
                        DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                        ArticleId = ArticleId
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result means the log reported errors. The block is then not
                    // reloaded and the grid keeps the saved state.
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на артикул", response.Log, true) > 0)
                    {
                        return;
                    }
                }

                // Тук можем спокойно да презаредим контрола от сървъра
                LoadControlBlock();
            }
            catch (Exception ex)
            {
                // Every failure here, including from save or reload, is only logged, and the form
                // stays open.
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// При стартиране на формата
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void ReceivingByOrderSimpleForm_Load(object sender, EventArgs e)
        {
            // Loading is deferred to the timer so the service call runs after the form is shown
            // rather than inside Load.
            StartupTimer.Enabled = true;
        }

        /// <summary>
        /// Забавяне на стартирането на контрола
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the tick runs only once.
            StartupTimer.Enabled = false;

            try
            {
                // This flag stays true if loading throws. The Close calls in the catch blocks then
                // skip save and pause on a block that was never loaded.
                dontPause = true;
                LoadControlBlock();
                dontPause = false;
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors inerr)
            {
                mainForm.GetLogger().LogException(inerr.ServiceName, inerr, true);
                // Each kind of startup failure closes the form after it is reported.
                this.Close();
                return;
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithServerErrors srverr)
            {
                mainForm.GetLogger().LogException(srverr.ServiceName, srverr, false);
                // Server errors show the procedure log to the user. Internal errors only go to the
                // logger.
                mainForm.ShowProcessMessages(srverr.ServiceCallProcedureLog, srverr.ErrorTitle, srverr.ProcedureName);
                this.Close();
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ReceivingByOrderSimpleForm.StartupTimer_Tick", ex, true);
                this.Close();
                return;
            }

            // Това трябва да се направи след изпълнение на горния код за зареждане на контролен документ по поръчката
            defaultLocation = new Utils.WarehouseLocationsUtils(mainForm, role).GetWarehouseLocationByBarcode(config.DefaultLocationForReceiving);
        }

        /// <summary>
        /// Събитие след промяна на стойността в клетката
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void QuantityCountedEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Събитие преди промяна на клетката и докато е в режим на редакция
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void QuantityCountedEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // The typed text is parsed with the current culture. Text that does not parse
                // leaves new_value at 0, and the flags below are computed as if 0 were typed.
                NumberStyles style = NumberStyles.Number;
                var culture = System.Globalization.CultureInfo.CurrentCulture;
                decimal new_value;
                decimal.TryParse(e.NewValue.ToString(), style, culture, out new_value);

                GridView view = ControlBlockItemsGrid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                decimal doc_value;
                // The document quantity is read from the focused row of the focused view. That
                // view is assumed to be the items grid.
                decimal.TryParse(view.GetRowCellValue(view.FocusedRowHandle, view.Columns["QuantityDocument"]).ToString(), out doc_value);

                // For example, with a document quantity of 10, typing 12 sets Overcounted and
                // QuantityLeft to -2. Typing 10 sets Counted and leaves 0. Typing 7 clears both
                // flags and leaves 3.
                if (new_value > doc_value)
                {
                    // Ако новото количество е по-голямо от това по документ ще се смята че е всичко преброено и има още
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsCounted"], false);
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsOvercounted"], true);
                }
                else if (new_value == doc_value)
                {
                    // Ако новото количество е по-/равно на това по документ ще се смята че е всичко преброено и няма остатък
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsCounted"], true);
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsOvercounted"], false);
                }
                else
                {
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsCounted"], false);
                    view.SetRowCellValue(view.FocusedRowHandle, view.Columns["IsOvercounted"], false);
                }

                // QuantityLeft goes negative when more is counted than the document says.
                view.SetRowCellValue(view.FocusedRowHandle, view.Columns["QuantityLeft"], doc_value - new_value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Събитие при промяна на текущия ред в грида
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void ControlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Progress is recalculated whenever the current row changes, not on every keystroke.
            CalculateOveralProgress();
        }

        /// <summary>
        /// Бутон Занулява количествата по документа
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void BtnClearAllCountedQuantities_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The pending edit is committed first, otherwise the grid would write the old cell
            // value back over the reset.
            ControlBlockItemsView.CloseEditor();
            ControlBlockItemsView.UpdateCurrentRow();

            foreach (var item in controlBlock.Items)
            {
                item.IsCounted = false;
                item.IsOvercounted = false;
                item.QuantityCounted = 0;
                item.QuantityLeft = item.QuantityDocument;
            }

            // The items are changed directly, not through the grid, so the bindings must be reset
            // for the grid to show the new values.
            controlBlockItemsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Бутон Попълва количествата по документа
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void BtnFillAllCountedQuantities_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as clearing: the open edit is committed before all lines are overwritten.
            ControlBlockItemsView.CloseEditor();
            ControlBlockItemsView.UpdateCurrentRow();

            foreach (var item in controlBlock.Items)
            {
                item.IsCounted = true;
                item.IsOvercounted = false;
                // Each line is set to exactly its document quantity, so no line stays
                // over-counted.
                item.QuantityCounted = item.QuantityDocument;
                item.QuantityLeft = 0;
            }

            controlBlockItemsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Бутон Пауза
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void BtnPauseOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Първо записваме декущия контрол
                SaveControlBlock();

                // След това ставя Пауза
                PauseControlBlock();

                // The flag is set after the pause so that FormClosing does not save and pause a
                // second time. If save or pause throws, the flag stays false and the form stays
                // open.
                dontPause = true;
                
                this.Close();
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors inerr)
            {
                mainForm.GetLogger().LogException(inerr.ServiceName, inerr, true);
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithServerErrors srverr)
            {
                mainForm.GetLogger().LogException(srverr.ServiceName, srverr, false);
                mainForm.ShowProcessMessages(srverr.ServiceCallProcedureLog, srverr.ErrorTitle, srverr.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Бутон Приемане
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void BtnProcessOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!ValidateControlBlock())
                {
                    // Validation reports its own reasons, so a refusal here returns without any
                    // further message.
                    return;
                }
                               
                // Ако всичко е наред брои и подава за приемане
                SaveControlBlock();

                // След това се завръща за приемане
                CloseControlBlock();
                
                // Създава се складовата разписка една след друга отворили се
                CreateReceipt();
                
                // The form closes without a pause because the document is already completed. Any
                // exception before this point leaves the form open with the flag unchanged.
                dontPause = true;

                this.Close();
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors inerr)
            {
                mainForm.GetLogger().LogException(inerr.ServiceName, inerr, true);
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithServerErrors srverr)
            {
                mainForm.GetLogger().LogException(srverr.ServiceName, srverr, false);
                mainForm.ShowProcessMessages(srverr.ServiceCallProcedureLog, srverr.ErrorTitle, srverr.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// При затваряне
        /// Пуска документа на пауза и затваря формата
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void ReceivingByOrderSimpleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set after a successful pause or completion, and during startup loading.
            // In all those cases closing must not save and pause again.
            if (dontPause) { return; }

            try
            {
                // Първо записваме декущия контрол
                SaveControlBlock();

                // След това ставь Пауза
                PauseControlBlock();
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithInternalErrors inerr)
            {
                mainForm.GetLogger().LogException(inerr.ServiceName, inerr, true);
            }
            catch (welnerio.Exceptions.ServiceCallCompletedWithServerErrors srverr)
            {
                mainForm.GetLogger().LogException(srverr.ServiceName, srverr, false);
                mainForm.ShowProcessMessages(srverr.ServiceCallProcedureLog, srverr.ErrorTitle, srverr.ProcedureName);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
                        
        /// <summary>
        /// Бутон Добавяне на артикул от опис
        /// </summary>
        /// <param name="sender">Subject</param>
        /// <param name="e">Arguments</param>
        private void btnAddExtraSku_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (AdditionalForms.ArticleSelectForm articleSelect = new AdditionalForms.ArticleSelectForm(mainForm, role, roleConfig))
            {
                // Артикулите, които вече са в контрола не трябва да се показват за избор
                articleSelect.ExcludeArticles(controlBlock.Items.Select(s => s.ArticleId).ToList());

                if (articleSelect.ShowDialog() == DialogResult.OK)
                {
                    InventoryItemContainer SelectedArticle = articleSelect.GetSelectedArticle();
                    
                    DialogResult result =
                    DevExpress.XtraEditors.XtraMessageBox.Show
                    (
                        string.Format("Избрахте добавяне на артикул {0} - {1} към поръчка за доставка {2} от дата {3} на доставчик {4}. Моля потвърдете.",
                                      SelectedArticle.ArticleCode,
                                      SelectedArticle.ArticleName,
                                      order.DocumentNumber,
                                      order.DocumentDate.ToString("dd/MM/yyyy"),
                                      order.SupplierName),
                        "Добавяне на артикул",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                    );

                    if (result == DialogResult.Yes)
                    {
                        // Adding happens only after the user confirms. Cancelling either dialog
                        // changes nothing.
                        AddExtraSkuItem(SelectedArticle.ArticleId);
                    }
                }
            }
        }
    }
}
