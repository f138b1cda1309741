/*
 * Drives the sorting of one delivery document into a server-side control block, with every change
 * made through WMS_DocumentControl calls on IenolasvcClient. The constructor stores the session
 * context, and the Load event starts the startup timer, whose tick loads the control block and
 * fills the article grid. If that load fails, the form closes. The select-article button and the
 * plus button in a grid row start ProcessLoop, which moves through the article, quantity and
 * next-step dialogs by way of loopCommand and registers a scan line each round. Each add or
 * reversal reloads controlBlock, which the grids, the label printing and the pause-on-close logic
 * all read.
 */
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Receiving.Projects.ELLERIX
{
    public partial class DeliveryControlBlockEditor : DevExpress.XtraEditors.XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        WmsWarehouseConfig config;
        WmsWarehouseRoleConfig roleConfig;
        IMessageReceiver messageReceiver;

        /// <summary>
        /// The delivery passed in by the caller. Only its id, number, date and supplier are read
        /// here.
        /// </summary>
        DeliveryDocumentContainer document;
        /// <summary>
        /// The last control block returned by the server. LoadControlBlock replaces it after every
        /// add or reversal, and it stays null if the first load fails.
        /// </summary>
        DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// The article being sorted. SelectArticle sets it from the picker, and SortCurrentArticle
        /// builds it from a grid row.
        /// </summary>
        ArticleMinimalWithPictureContainer selectedArticle;
        /// <summary>
        /// Set only after a pause call succeeds, so that FormClosing does not pause the block a
        /// second time.
        /// </summary>
        bool pausePressed;
        /// <summary>
        /// Set after the block is closed, so that FormClosing does not try to pause a block that
        /// has already been closed.
        /// </summary>
        bool dontPause;
        /// <summary>
        /// Copied from the quantity dialog. RegisterScanLine reads it to decide whether to print a
        /// label for the new line.
        /// </summary>
        bool doPrintLabel;
        /// <summary>
        /// The step ProcessLoop runs next. Every dialog result either sets it or leaves it as it
        /// is, and only Cancel ends the loop.
        /// </summary>
        LoopCommadTypes loopCommand;
        /// <summary>
        /// Shared between the quantity dialogs and the two register methods. The register methods
        /// validate it before any service call.
        /// </summary>
        int quantity;

        /// <summary>
        /// Calls only InitializeComponent, so every context field stays null.
        /// </summary>
        public DeliveryControlBlockEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All arguments are stored and none is checked for null. Document is dereferenced at once
        /// for the header labels.
        /// </summary>
        public DeliveryControlBlockEditor(
            IMainForm MainForm, 
            RoleContainer Role, 
            WmsWarehouseConfig Config, 
            WmsWarehouseRoleConfig RoleConfig, 
            DeliveryDocumentContainer Document, 
            IMessageReceiver MessageReceiver)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            this.messageReceiver = MessageReceiver;
            this.document = Document;
            // The form is sized from the screen it starts on. A 2560x1440 screen gives a fixed
            // 1920x1080 window. Screens such as 2560x1080 or 1920x1080 fail one of the two tests,
            // so the form is maximized.
            if (Screen.FromControl(this).Bounds.Width > 1920)
            {
                if (Screen.FromControl(this).Bounds.Height > 1080)
                {
                    this.Size = new System.Drawing.Size(1920, 1080);
                } else
                {
                    this.WindowState = FormWindowState.Maximized;
                }
            } else
            {
                this.WindowState = FormWindowState.Maximized;
            }
            DocumentLabel.Text = string.Format("Документ: {0}, Дата: {1}", Document.DocumentNumber, Document.DocumentDate.ToShortDateString());
            SupplierLabel.Text = string.Format("Доставчик: {0}", Document.SupplierName);
            // Binds the document for display only. Nothing in this class reads it back from the
            // binding source.
            deliveryDocumentContainerBindingSource.DataSource = document;
            // The loop starts at article selection. The flags start false, so closing after a
            // successful load pauses the block.
            loopCommand = LoopCommadTypes.SelectArticle;
            pausePressed = false;
            dontPause = false;
        }

        /// <summary>
        /// Asks the server for the current state of this delivery's control block and rebinds the
        /// article grid to its Items. Every failure is logged first and then turned into a
        /// ServiceCallException, so callers only need to catch that type to stop quietly.
        /// </summary>
        private void LoadControlBlock()
        {
            using (var svc = new IenolasvcClient())
            {
                var result = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.DeliveryControlBlockReload,
                    DeliveryDocumentId = document.DeliveryDocumentId
                });
                // A null reply and a reply without a block are reported separately, with the
                // markers (1) and (2), so the log shows which check failed.
                if (result == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallException();
                }
                // A positive return value from LogAldedorResponse is treated as a failure. The
                // response log has already been shown, so only the exception is thrown.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на контролен блок", result.Log, true) > 0)
                {
                    throw new ServiceCallException();
                }
                if (result.DeliveryControlBlock == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceCallException();
                }
                this.controlBlock = result.DeliveryControlBlock;
                // Rebinding replaces the grid's list. The scan-line grid is refilled from
                // controlBlock by detailsRefill_Tick, not here.
                controlBlockItemsBindingSource.DataSource = controlBlock.Items;
            }
        }

        /// <summary>
        /// Sends one scan line for selectedArticle with the current quantity, reloads the block and
        /// can then print a label for it. Each error is handled inside this method:
        /// ServiceCallException is swallowed because it has already been logged, and any other
        /// exception is logged with its message.
        /// </summary>
        private void RegisterScanLine()
        {
            try
            {
                // Zero and negative quantities are refused with a message before any service call,
                // so no line is sent for them.
                if (quantity == 0)
                {
                    mainForm.GetLogger().LogError(
                        string.Format("Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула."), 
                        true);
                    return;

                }
                if (quantity < 0)
                {
                    mainForm.GetLogger().LogError(
                        string.Format("Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула."), 
                        true);
                    return;

                }

                // Fetches the full article record because the lot comes from its Usr3 field, which
                // the minimal selectedArticle does not hold.
                var artSvc = new WmsWarehouseService(mainForm, role);
                var article = artSvc.GetArticleById(selectedArticle.ArticleId);

                // The package number is one more than the number of scan lines in the block. With
                // 3 existing lines, reversal lines included, the new line gets 4. It depends on
                // controlBlock being fresh from the last reload.
                var packageNum = controlBlock.ScanItems.Count + 1;
                var lot = article.Usr3;
                // Lot L5, quantity 7 and code A1 give TL5+Q007+PA1. The 000 format pads to at
                // least three digits, so 1234 stays Q1234.
                var barcode = string.Format("T{0}+Q{1:000}+P{2}", lot, quantity, selectedArticle.Code); 

                // The barcode goes into Usr1 and the lot into Usr2. RegisterStornoScanLine later
                // groups by Usr1, and the scan grid shows Usr2.
                DeliveryControlBlockScanItemContainer scanItem = new DeliveryControlBlockScanItemContainer
                {
                    ArticleCode = selectedArticle.Code,
                    ArticleId = selectedArticle.ArticleId,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                    QuantityCounted = quantity,
                    WarehouseLocationId = config.DefaultLocationForReceivingId,
                    Usr1 = barcode,
                    Usr2 = lot,
                    PackageNum = packageNum
                };
                using (var svc = new IenolasvcClient())
                {
                    var result = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.DeliveryControlBlockAddLine,
                        DeliveryScanLine = scanItem
                    });
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", result.Log, true) > 0)
                    {
                        throw new ServiceCallException();
                    }
                    // Reloading right after the add refreshes ScanItems, so the next package
                    // number and the reversal sums count this line.
                    LoadControlBlock();
                }
                // The label is printed only after the server accepted the line. A print failure
                // raises ServiceCallException, which the catch below swallows, and the line stays
                // registered.
                if(doPrintLabel)
                {
                    var labels = new List<LotAndExpiryDateLabel>();
                    labels.Add(new LotAndExpiryDateLabel
                    {
                        ArticleCode = selectedArticle.Code,
                        ArticleMuName = "",
                        ArticleName = selectedArticle.Name,
                        Barcode = barcode,
                        ItemNum = packageNum,
                        Lot = lot,
                        Quantity = quantity
                    });
                    CreateWmsLotAndExpiryLabels(labels);
                }
            } catch (ServiceCallException)
            {
                //do nothing
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Chooses a label template, asks the server to render the labels as a document and shows
        /// it in a PDF viewer set up with the printer configured for lot and expiry labels.
        /// Failures are logged and raised as ServiceCallException, which the callers catch.
        /// </summary>
        private void CreateWmsLotAndExpiryLabels(List<LotAndExpiryDateLabel> lab)
        {
            List<TemplateCatalogItem> templates;
            if (config.Templates != null)
            {
                // Only undeleted WarehouseLotAndExpiryDateProtocol templates apply. A null template list
                // counts as none.
                templates = config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.WarehouseLotAndExpiryDateProtocol && w.DeletedAt == null).ToList();
            }
            else
            {
                templates = new List<TemplateCatalogItem>();
            }
            string templateUri = "";
            // With exactly one matching template it is used without asking. With none, templateUri
            // stays empty and the request is still sent.
            if (templates.Count == 1)
            {
                templateUri = templates[0].TemplateUri;
            }
            else if (templates.Count > 1)
            {
                // With several templates the user picks one. Cancelling the picker ends the method
                // without printing anything.
                using (var tf = new TemplateCatalogItemSelectForm(templates))
                {
                    if (tf.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    var selectedItem = tf.GetSelectedItem();
                    if (selectedItem != null)
                    {
                        templateUri = selectedItem.TemplateUri;
                    }
                }
            }

            using (var svc = new IenolasvcClient())
            {
                var result = svc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WarehousePaperDocumentControlCommandTypes.CreateWmsLotAndExpiryLabels,
                    LotAndExpiryDateLabels = lab,
                    TemplateUri = templateUri
                });
                if (result == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallException();
                }
                if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", result.Log, true) > 0)
                {
                    throw new ServiceCallException();
                }
                if (result.DocumentContent == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceCallException();
                }

                // The printer settings from MdoService decide the default printer and whether the
                // viewer prints on its own and closes after printing.
                var printerSvc = new MdoService(mainForm, role);
                var printer = printerSvc.GetDocumentTypePrinter(PickingPaperDocumentTypes.pdLotAndExpiryDateLabel);

                using (var pdf = new PdfViewerForm("Артикулни етикети", false))
                {
                    // Wraps the returned bytes so that the viewer can load them. ShowDialog blocks
                    // until the viewer is closed.
                    var ms = new System.IO.MemoryStream(result.DocumentContent);
                    pdf.DefaultPrinter = printer.PrinterName;
                    pdf.AutoPrint = printer.AutoPrint;
                    pdf.CloseAfterPrint = printer.CloseAfterPrint;
                    pdf.LoadFromStream(ms);
                    pdf.ShowDialog();
                }
                return;
            }
        }

        /// <summary>
        /// Reverses the scan line that is current in the lower grid by sending a storno line with
        /// the same barcode and lot. The quantity dialog is filled with the line's full count and
        /// cannot be edited, so the whole line is reversed. Errors are handled inside, as in
        /// RegisterScanLine.
        /// </summary>
        private void RegisterStornoScanLine()
        {
            try
            {
                var currentItem = controlBlockScanItemsBindingSource.Current as DeliveryControlBlockScanItemContainer;
                if (currentItem == null)
                {
                    return;
                }

                // Rows with a negative count are skipped and cannot be reversed again.
                if (currentItem.QuantityCounted < 0)
                {
                    return;
                }

                // Sums every line with the same barcode. A +5 line and a -5 line sum to 0, which
                // means nothing is left to reverse, so the method stops before showing a dialog.
                var group6 = controlBlock.ScanItems.Where(w => w.Usr1 == currentItem.Usr1).Select(ss => ss.QuantityCounted).Sum();
                if (group6 == 0)
                {
                    return;
                }

                using (var qf = new EnterQuantityStornoForm())
                {
                    var overview = string.Format("Артикул: {0}{1}{2}", currentItem.ArticleCode, System.Environment.NewLine, currentItem.ArticleName);
                    qf.SetArticleLabel(overview);
                    // The cast to int is what the dialog accepts. Because editing is disabled,
                    // GetQuantity is expected to return this same value.
                    qf.SetQuantity((int)currentItem.QuantityCounted);
                    qf.SetQuantityEditEnabled(false);
                    if (qf.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    quantity = qf.GetQuantity();
                }

                // Checked again even though the dialog was prefilled, so that the same rules hold
                // as when adding a line.
                if (quantity == 0)
                {
                    mainForm.GetLogger().LogError(
                        string.Format("Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула."),
                        true);
                    return;

                }
                if (quantity < 0)
                {
                    mainForm.GetLogger().LogError(
                        string.Format("Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула."),
                        true);
                    return;

                }

                // Marked with PackageNum -1 rather than a new number. The barcode and lot are
                // copied from the original line so that the reversal falls into its Usr1 group.
                DeliveryControlBlockScanItemContainer scanItem = new DeliveryControlBlockScanItemContainer
                {
                    ArticleCode = currentItem.ArticleCode,
                    ArticleId = currentItem.ArticleId,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                    QuantityCounted = quantity,
                    WarehouseLocationId = config.DefaultLocationForReceivingId,
                    Usr1 = currentItem.Usr1,
                    Usr2 = currentItem.Usr2,
                    PackageNum = -1
                };

                using (var svc = new IenolasvcClient())
                {
                    var result = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.DeliveryControlBlockAddStornoLine,
                        DeliveryScanLine = scanItem
                    });
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallException();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сторно сканиран ред", result.Log, true) > 0)
                    {
                        throw new ServiceCallException();
                    }
                }
                // Runs only if both reply checks passed, because any failure throws out of the
                // using block first.
                LoadControlBlock();
            }
            catch (ServiceCallException)
            {
                //do nothing
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Closes the control block on the server. Errors surface as ServiceCallException to the
        /// end-of-receiving handler, which then keeps the form open.
        /// </summary>
        private void CloseControlBlock()
        {
            using (var svc = new IenolasvcClient())
            {
                var result = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.DeliveryControlBlockClose,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId
                });
                if (result == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallException();
                }
                if (mainForm.GetLogger().LogAldedorResponse("Край на приемането", result.Log, true) > 0)
                {
                    throw new ServiceCallException();
                }
            }
        }

        /// <summary>
        /// Pauses the block on the server. It is used both by the pause button and by FormClosing,
        /// and both catch its ServiceCallException.
        /// </summary>
        private void PauseControlBlock()
        {
            using (var svc = new IenolasvcClient())
            {
                var result = svc.WMS_DocumentControl(new WMS_DocumentControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WmsDocumentControlCommandTypes.DeliveryControlBlockPause,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId
                });
                if (result == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallException();
                }
                if (mainForm.GetLogger().LogAldedorResponse("Прекъсване на сортирането", result.Log, true) > 0)
                {
                    throw new ServiceCallException();
                }
            }
        }

        private enum LoopCommadTypes
        {
            SelectArticle,
            SortSameArticle,
            Cancel
        }

        /// <summary>
        /// Runs modal dialogs one after another on the UI thread until a step sets loopCommand to
        /// Cancel. Each step decides the next by setting loopCommand, and a step that leaves it
        /// unchanged runs again.
        /// </summary>
        private void ProcessLoop()
        {
            var repeat = true;
            while (repeat)
            {
                switch (loopCommand)
                {
                    case LoopCommadTypes.SelectArticle:
                        SelectArticle();
                        break;
                    case LoopCommadTypes.SortSameArticle:
                        SortSameArticle();
                        break;
                    case LoopCommadTypes.Cancel:
                        repeat = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs one round: pick an article, enter a quantity, register the line, then ask what to
        /// do next. Cancelling either of the first two dialogs sets Cancel, so nothing is
        /// registered.
        /// </summary>
        private void SelectArticle()
        {
            using (var f = new SelectArticleForm(mainForm, role, roleConfig))
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    loopCommand = LoopCommadTypes.Cancel;
                    return;
                }
                selectedArticle = f.GetSelectedArticle();
            }

            using (var f = new EnterQuantityForm(mainForm, role, selectedArticle))
            {
                // Both OK and Yes accept the quantity. The returned print flag is kept for
                // RegisterScanLine.
                switch (f.ShowDialog())
                {
                    case DialogResult.OK:
                    case DialogResult.Yes:
                        quantity = f.GetQuantity();
                        doPrintLabel = f.GetDoPrintLabel();
                        break;
                    default:
                        loopCommand = LoopCommadTypes.Cancel;
                        return;
                }
            }
            
            // RegisterScanLine already handles its own errors. The empty catch keeps any leftover
            // exception from ending the loop, so the next-step dialog is shown even after a
            // failure.
            try
            {
                RegisterScanLine();
            } catch { }
           

            // OK repeats with the same article, Yes goes back to article selection and Cancel ends
            // the loop. Any other result leaves loopCommand as SelectArticle, so selection runs
            // again.
            using (var f = new DeliveryNextStepForm())
            {
                var result = f.ShowDialog();
                if(result == DialogResult.OK)
                {
                    loopCommand = LoopCommadTypes.SortSameArticle;
                } else if (result == DialogResult.Yes)
                {
                    loopCommand = LoopCommadTypes.SelectArticle;
                } else if (result == DialogResult.Cancel)
                {
                    loopCommand = LoopCommadTypes.Cancel;
                }

            }
            return;
            
        }

        /// <summary>
        /// Same as SelectArticle but without the article picker. With no selectedArticle it returns
        /// without changing loopCommand, so ProcessLoop calls it again.
        /// </summary>
        private void SortSameArticle()
        {
            if (selectedArticle == null)
            {
                return;
            }
            using (var f = new EnterQuantityForm(mainForm, role, selectedArticle))
            {
                var dr = f.ShowDialog();
                if (dr != DialogResult.OK && dr != DialogResult.Yes)
                {
                    loopCommand = LoopCommadTypes.Cancel;
                    return;
                }
                quantity = f.GetQuantity();
                doPrintLabel = f.GetDoPrintLabel();
            }
            try
            {
                RegisterScanLine();
            }
            catch { }

            // Maps the results as in SelectArticle. Here any other result leaves SortSameArticle
            // set, so the quantity dialog comes back.
            using (var f = new DeliveryNextStepForm())
            {
                var result = f.ShowDialog();
                if (result == DialogResult.OK)
                {
                    loopCommand = LoopCommadTypes.SortSameArticle;
                }
                else if (result == DialogResult.Yes)
                {
                    loopCommand = LoopCommadTypes.SelectArticle;
                }
                else if (result == DialogResult.Cancel)
                {
                    loopCommand = LoopCommadTypes.Cancel;
                }

            }
        }

        private void SortCurrentArticle()
        {
            // This runs outside ProcessLoop, so it starts the loop itself at the same-article step.
            var currentItem = controlBlockItemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (currentItem == null)
            {
                return;
            }
            // Only code, id and name are copied from the row. These are the fields
            // EnterQuantityForm and RegisterScanLine read from selectedArticle.
            this.selectedArticle = new ArticleMinimalWithPictureContainer
            {
                Code = currentItem.ArticleCode,
                ArticleId = currentItem.ArticleId,
                Name = currentItem.ArticleName                
            };
            loopCommand = LoopCommadTypes.SortSameArticle;
            ProcessLoop();
        }

        /// <summary>
        /// Always starts at article selection, whatever the previous loop ended on.
        /// </summary>
        private void btnSelectArticle_Click(object sender, EventArgs e)
        {
            loopCommand = LoopCommadTypes.SelectArticle;
            ProcessLoop();
        }

        private void DeliveryControlBlockEditor_Load(object sender, EventArgs e)
        {
            // The block is loaded on the first tick of the startup timer instead of in Load, so
            // Load returns before the service call runs.
            startup.Enabled = true;
        }

        /// <summary>
        /// The timer is disabled first so that the load runs only once. On any failure the form
        /// closes, and because controlBlock is still null, FormClosing does not try a pause.
        /// </summary>
        private void startup_Tick(object sender, EventArgs e)
        {
            startup.Enabled = false;
            try
            {
                LoadControlBlock();
            }
            catch (ServiceCallException)
            {
                this.Close();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                this.Close();
            }
        }

        private void btnPauseControlBlock_Click(object sender, EventArgs e)
        {
            try
            {
                PauseControlBlock();
                // Set only after the server accepted the pause. If the pause fails, Close is
                // skipped and the form stays open.
                pausePressed = true;
                Close();
            }
            catch (ServiceCallException)
            {
                //do nothing
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Asks for confirmation, closes the block on the server and then closes the form. If the
        /// user declines, or the close call fails, the form stays open.
        /// </summary>
        private void btnEndOfReceiving_Click(object sender, EventArgs e)
        {
            try
            {
                using (var f = new LargeMessageBox("Край на сортирането", 
                    "Избрахте край на сортирането. Изброените количества ще се заприходят в наличността на склада. Моля потвърдете края на набирането."))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
                CloseControlBlock();
                // Without this flag FormClosing would send a pause for the block that has just
                // been closed.
                dontPause = true;
                Close();
            }
            catch (ServiceCallException)
            {
                //do nothing
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// The buttons are told apart by the Tag given in the designer: 1 is the minus button and 3
        /// is the plus button. The minus button reverses the row that is current in the lower
        /// scan-line grid.
        /// </summary>
        private void processEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "1")
            {
                RegisterStornoScanLine();
            }
            if (e.Button.Tag.ToString() == "3")
            {
                SortCurrentArticle();
            }
        }

        /// <summary>
        /// Any close that is not a confirmed pause or end of sorting, such as the window's close
        /// button, pauses the block. Errors are logged, and the close still goes ahead.
        /// </summary>
        private void DeliveryControlBlockEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (controlBlock != null && !pausePressed && !dontPause)
                {
                    PauseControlBlock();
                }
            }
            catch (ServiceCallException)
            {
                //do nothing
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Turning the timer off and on again restarts its interval, so quick changes of the
        /// current row lead to a single refill.
        /// </summary>
        private void controlBlockItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            detailsRefill.Enabled = false;
            detailsRefill.Enabled = true;
        }

        /// <summary>
        /// Shows only the scan lines of the current article, filtered by ArticleId from the last
        /// loaded controlBlock.
        /// </summary>
        private void detailsRefill_Tick(object sender, EventArgs e)
        {
            detailsRefill.Enabled = false;
            var currentItem = controlBlockItemsBindingSource.Current as DeliveryControlBlockItemContainer;
            if (currentItem == null)
            {
                return;
            }
            // ToList takes a snapshot. The lower grid does not follow later reloads until the
            // current row changes again.
            controlBlockScanItemsBindingSource.DataSource = controlBlock.ScanItems.Where(w => w.ArticleId == currentItem.ArticleId).ToList();
        }

        private void processEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag.ToString() == "1")
            {
                RegisterStornoScanLine();
            }
            // Tag 2 reprints the label of an existing line from its stored barcode, lot, package
            // number and count, without calling WMS_DocumentControl.
            if (e.Button.Tag.ToString() == "2")
            {
                var currentItem = controlBlockScanItemsBindingSource.Current as DeliveryControlBlockScanItemContainer;
                if (currentItem == null)
                {
                    return;
                }
                var labels = new List<LotAndExpiryDateLabel>();
                labels.Add(new LotAndExpiryDateLabel
                {
                    ArticleCode = currentItem.ArticleCode,
                    ArticleMuName = currentItem.ArticleMmu,
                    ArticleName = currentItem.ArticleName,
                    Barcode = currentItem.Usr1,
                    ItemNum = currentItem.PackageNum,
                    Lot = currentItem.Usr2,
                    Quantity = (int)currentItem.QuantityCounted
                });
                try
                {
                    CreateWmsLotAndExpiryLabels(labels);
                }
                catch (ServiceCallException)
                {
                    //do nothing
                }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                }
            }
        }
    }
}
