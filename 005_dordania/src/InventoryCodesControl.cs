/*
 * Shows an article's barcodes, supplier codes and customer codes in three grid tabs, with the rows
 * fetched from the enolasvc SOAP service. Callers pick the article through the public Refill
 * methods, which store its id, code and name in fields that the later barcode actions reuse, so
 * one of them must run before those actions target the right article. The barcode popup menu opens
 * from the Process button or a right click on the barcode grid. Its items open the editor form or
 * delete through WmsWarehouseService, then reload the barcode list from the service.
 */
using System;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using dordania.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using welnerio.Utils;

namespace dordania
{
    public partial class InventoryCodesControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Supplies the session key and logger for every service call; only the three-argument
        /// constructor sets it.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The current article, overwritten by each public Refill call and read by the barcode
        /// requests and NewBarcode.
        /// </summary>
        private int articleId;
        private String articleCode;
        private String articleName;

        /// <summary>
        /// Used only by DeleteBarcode.
        /// </summary>
        private WmsWarehouseService ws;

        /// <summary>
        /// Runs only InitializeComponent, so mainForm, role, roleConfig and ws stay null.
        /// </summary>
        public InventoryCodesControl()
        {
            InitializeComponent();
        }

        public InventoryCodesControl(IMainForm MainForm, RoleContainer Role,
            WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            roleConfig = RoleConfig;
            // Replaces the designer's choice of xtraTabPage1 so the barcode tab opens first.
            xtraTabControl1.SelectedTabPage = xtraTabPage3;
            // Built after mainForm and role are assigned, because it takes both.
            ws = new WmsWarehouseService(mainForm, role);
        }

        /// <summary>
        /// Both public Refill methods write the same article fields, so refilling supplier codes
        /// for another article also changes which article new barcodes go to.
        /// </summary>
        public void RefillArticleBarcodes(int ArticleId, String ArticleCode,
            String ArticleName)
        {
            articleId = ArticleId;
            articleCode = ArticleCode;
            articleName = ArticleName;
            RefillArticleBarcodes();
        }


        public void RefillArticleSupplierCodes(int ArticleId, String ArticleCode,
            String ArticleName)
        {
            articleId = ArticleId;
            articleCode = ArticleCode;
            articleName = ArticleName;
            RefillArticleSupplierCodes();
        }


        /// <summary>
        /// Asks for GetArticleBarcodes for articleId with a fresh client that the using block
        /// disposes. Every failure path logs and returns without touching the binding source: a
        /// null response, problems in the log, a null Barcodes list, or an exception.
        /// </summary>
        private void RefillArticleBarcodes()
        {
            try
            {
                using (IenolasvcClient api = new IenolasvcClient())
                {
                    COM_ArticleBarcodeControlResponse response =
                        api.COM_ArticleBarcodeControl(new COM_ArticleBarcodeControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command =
                                ArticleBarcodeControlCommandTypes.GetArticleBarcodes,
                            ArticleId = articleId
                        });

                    // The "(1)" and "(2)" suffixes tell a missing response apart from a missing
                    // list.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(
                            "сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result from LogAldedorResponse means the service reported problems.
                    // The method then returns early, so the grid keeps its previous rows.
                    if (mainForm.GetLogger().LogAldedorResponse(
                        "Опресняване на списъците",
                        response.Log, true) > 0)
                        return;

                    if (response.Barcodes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(
                            "сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // Setting DataSource rebinds barcodeGrid; an empty array shows no rows, while
                    // a null list was treated as an error above.
                    articleBarcodesBindingSource.DataSource = response.Barcodes;

                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Follows the same steps as RefillArticleBarcodes but goes through ACC_ArticleControl with
        /// GetArticleSupplierCodes and fills the supplier codes grid.
        /// </summary>
        private void RefillArticleSupplierCodes()
        {
            try
            {
                using (IenolasvcClient api = new IenolasvcClient())
                {
                    ACC_ArticleControlResponse response =
                        api.ACC_ArticleControl(new ACC_ArticleControlRequest
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command =
                                ArticleControlCommandsTypes.GetArticleSupplierCodes,
                            ArticleId = articleId
                        });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(
                            "сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse(
                        "Опресняване на списъците",
                        response.Log, true) > 0)
                        return;

                    if (response.ArticleSupplierCodes == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage(
                            "сървъра не върна резултат (2)"), true);
                        return;
                    }

                    articleSupplierCodesBindingSource.DataSource = response.ArticleSupplierCodes;
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                    "{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// The editor receives the stored article fields. The list reloads afterwards whatever the
        /// editor did, since no result from it is read.
        /// </summary>
        private void NewBarcode()
        {
            try
            {
                ArticleBarcodeEditorForm.NewBarcode(mainForm, role, roleConfig, articleId,
                    articleCode, articleName);

                RefillArticleBarcodes();
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                        "{0}", e.Message), e, true);
            }
        }

        private void EditBarcode()
        {
            try
            {
                // Current is the row focused in barcodeView through the binding; it is null when
                // the list is empty or not yet loaded, and then nothing happens.
                ArticleBarcodeContainer bc = articleBarcodesBindingSource.Current 
                    as ArticleBarcodeContainer;

                if (bc == null)
                    return;

                ArticleBarcodeEditorForm.EditBarcode(mainForm, role, roleConfig, bc);

                RefillArticleBarcodes();
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(
                        "{0}", e.Message), e, true);
            }
        }

        private void DeleteBarcode()
        {
            try
            {
                ArticleBarcodeContainer bc = articleBarcodesBindingSource.Current
                    as ArticleBarcodeContainer;

                if (bc == null)
                    return;

                // Only an explicit Yes goes on; No or closing the box returns with no service
                // call.
                if (XtraMessageBox.Show(String.Format("Избрахте изтриване на баркод {0} " +
                    "към артикул {1} - {2}. Моля потвърдете.", bc.Barcode,
                    bc.ArticleCode, bc.ArticleName), "Изтриване на баркод",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                
                // An exception from here or from the refill reaches the empty catch below, so
                // nothing is logged, unlike in NewBarcode and EditBarcode.
                ws.DeleteBarcode(bc);

                RefillArticleBarcodes();
            }
            catch
            {
            }
        }


        private void barcodeProcessEdit_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens at the screen cursor position; the menu items act on the row from the binding
            // source's Current, not on the button's row as such.
            articleBarcodesPopup.ShowPopup(Cursor.Position);
        }

        private void customerCodesProcessEdit_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void supplierCodesProcessEdit_ButtonClick(object sender,
           DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void btnNewBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewBarcode();
        }

        private void btnEditBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditBarcode();
        }

        private void btnDeleteBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteBarcode();
        }

        /// <summary>
        /// Reacts to the right button only. The click position is not hit-tested here, so the menu
        /// items act on whichever row the binding source reports as current.
        /// </summary>
        private void barcodeView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                articleBarcodesPopup.ShowPopup(Cursor.Position);
            }
        }
    }
}
