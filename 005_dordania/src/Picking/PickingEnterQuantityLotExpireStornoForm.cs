/*
 * Shows a borderless dialog for reversing a quantity of one article against one announced item
 * (address, lot, expiry) of a picking control block. On load it fills the labels from the article
 * and the block's matching item, and binds the article's announced items to the grid. The Storno
 * button reads the selected grid row and the entered quantity, sends a RegisterScanLine command
 * with the negated quantity through the WMS_DocumentControl SOAP call, and ends the dialog with OK
 * only if the server returns a response with no logged errors.
 */
namespace dordania.Picking {
    using System;
    using enolasoapclient.AldedorSvc;
    using System.Linq;
    using welnerio.Utils;
    
    public partial class PickingEnterQuantityLotExpireStornoForm : global::DevExpress.XtraEditors.XtraForm {
        
        private global::welnerio.IMainForm mainForm;

        private enolasoapclient.AldedorSvc.RoleContainer role;

        private enolasoapclient.AldedorSvc.ArticleContainer article;

        private enolasoapclient.AldedorSvc.PickingControlBlockContainer controlBlock;

        /// <summary>
        /// Set only in RegisterStornoScanLine, from QuantityEdit.
        /// </summary>
        private int quantity;

        /// <summary>
        /// Optional and null by default; copied unchanged into the scan line.
        /// </summary>
        private string packageId;
        
        /// <summary>
        /// Leaves every field null, so the Load handler would throw on article.Code; use the other
        /// constructor to show the form.
        /// </summary>
        public PickingEnterQuantityLotExpireStornoForm() {
            this.InitializeComponent();
        }
        
        public PickingEnterQuantityLotExpireStornoForm(global::welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.PickingControlBlockContainer ControlBlock, enolasoapclient.AldedorSvc.ArticleContainer Article, string PackageId = null) {
            this.InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.controlBlock = ControlBlock;
            this.article = Article;
            this.packageId = PackageId;
        }

        /// <summary>
        /// The row to reverse is the binding source's Current item; with no announced items for the
        /// article there is none, and the method returns without feedback, leaving the dialog open.
        /// </summary>
        private void RegisterStornoScanLine() {
            PickingControlBlockAnnouncedItemContainer cbaic = this.pickingControlBlockAnnouncedItemsBindingSource.Current as PickingControlBlockAnnouncedItemContainer;
            if (cbaic == null) {
                return;
            }

            try {

                // The cast truncates toward zero: 2.7 becomes 2, and 0.5 becomes 0, which the zero
                // check then rejects.
                quantity = (int)this.QuantityEdit.Value;

                // Each failed check logs an error and returns, so the dialog stays open for
                // another entry.
                if (quantity == 0) {
                    mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }

                if (quantity < 0) {
                    mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }

                // QuantityCounted carries the negated amount being reversed, checked positive above;
                // the RegisterScanLine command itself carries no sign.
                PickingControlBlockScanItemContainer sl = new PickingControlBlockScanItemContainer() {
                    ArticleCode = this.article.Code,
                    ArticleId = this.article.ArticleId,
                    PickingControlBlockId = this.controlBlock.PickingControlBlockId,
                    QuantityCounted = -quantity,
                    PickingControlBlockAnnouncedItemId = cbaic == null ? 0 : cbaic.PickingControlBlockAnnouncedItemId,
                    Lot = cbaic.Lot,
                    ExpireDate = cbaic.ExpireDate,
                    PackageId = packageId
                };

                // The using block disposes the client after the call; any exception thrown here or
                // while reading the editor is caught below.
                using (var soapClient = new enolasoapclient.AldedorSvc.IenolasvcClient()) {
                    var response = soapClient.WMS_DocumentControl(new WMS_DocumentControlRequest {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WmsDocumentControlCommandTypes.RegisterScanLine,
                        PickingScanLine = sl
                    });

                    // A null response counts as a failure and leaves the dialog open.
                    if (response == null) {
                        this.mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive count from LogAldedorResponse means the server reported errors
                    // for this reversal; the dialog then stays open without a result.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Регистриране на сторно сканиран ред", response.Log, true) > 0) {
                        return;
                    }

                    // Reached only after every check has passed; this is the only place the dialog
                    // result becomes OK.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception exc) {
                // Errors are logged rather than rethrown, so the dialog stays open.
                this.mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
            }
        }
        

        private void EnterQuantityStornoForm_Load(object sender, EventArgs e) {
            this.ArticleCode.Text = string.Format("Артикул: {0}", this.article.Code);
            this.ArticleDesctiption.Text = string.Format("Описание: {0} {1} ({2})", this.article.Name, this.article.MeasurementUnitName, this.article.MeasurementUnitName);

            // Only the first control-block item for the article is shown; if none matches, the
            // labels keep their designer texts.
            var pcbi = this.controlBlock.Items.Where(p => p.ArticleId == this.article.ArticleId).FirstOrDefault();
            if (pcbi != null) {
                this.QuantityDocumentEdit.Text = string.Format("По документ: {0}", pcbi.QuantityDocument);
                this.QuantityCountedEdit.Text = string.Format("Преброени: {0}", pcbi.QuantityCounted);
                this.QuantityLeftEdit.Text = string.Format("Остават: {0}", pcbi.QuantityLeft);
            }

            // Puts focus on the quantity editor so the user can type at once.
            this.ActiveControl = this.QuantityEdit;

            // With a non-empty list, the first row becomes the binding source's Current item, so a
            // row is selected even if the user clicks none.
            var analist = this.controlBlock.AnnouncedItems.Where(w => w.ArticleId == this.article.ArticleId).ToList();
            this.pickingControlBlockAnnouncedItemsBindingSource.DataSource = analist;

        }

        /// <summary>
        /// The button is also the form's AcceptButton, so Enter runs this handler; its DialogResult
        /// is None, so the form closes only when the registration sets OK.
        /// </summary>
        private void BtnStorno_Click(object sender, EventArgs e) {
            this.RegisterStornoScanLine();
        }
    }
}
