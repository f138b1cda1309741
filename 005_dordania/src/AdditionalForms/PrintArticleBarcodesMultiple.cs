/*
 * Lets the user choose which articles of a label request to print and how many labels each one
 * gets. The grid is bound straight to the request's Items list. Every tick and count the user
 * enters is therefore written into the caller's request objects, and the caller reads them back
 * after an OK result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace dordania.AdditionalForms
{
    /// <summary>
    /// Печат на баркод етикети за няколко артикула: потребителят избира артикулите и броя етикети
    /// за всеки. Промените се пишат в подадената заявка.
    /// </summary>
    public class PrintArticleBarcodesMultiple : XtraForm
    {
        /// <summary>
        /// The caller's request, which is not copied. After Cancel, edits the grid has already
        /// committed remain in its items.
        /// </summary>
        private GetArticleLabelsRequest request;
        private DataGridView itemsGrid;

        public PrintArticleBarcodesMultiple(GetArticleLabelsRequest Request)
        {
            request = Request;

            Text = "Печат на баркод етикети";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(640, 400);
            // Columns are not generated, so only the three columns below are shown. Each is bound
            // through DataPropertyName, and rows cannot be added or removed, so the item count
            // stays fixed.
            itemsGrid = new DataGridView() { Left = 12, Top = 12, Width = 616, Height = 336, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            itemsGrid.Columns.Add(new DataGridViewCheckBoxColumn() { DataPropertyName = "IsSelected", HeaderText = "Печат", Width = 60 });
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "ArticleCaption", HeaderText = "Артикул", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            itemsGrid.Columns.Add(new DataGridViewTextBoxColumn() { DataPropertyName = "LabelCount", HeaderText = "Брой етикети", Width = 100 });
            // Binds the request's own item list, so grid edits go straight into those items.
            itemsGrid.DataSource = request.Items;
            var btnOk = new SimpleButton() { Left = 462, Top = 360, Width = 80, Text = "Печат" };
            var btnCancel = new SimpleButton() { Left = 548, Top = 360, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) =>
            {
                // Commits the cell still being edited. Without this, the last tick or count typed
                // would not reach its item before OK closes the dialog.
                itemsGrid.EndEdit();
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { itemsGrid, btnOk, btnCancel });
            CancelButton = btnCancel;
        }
    }
}
