/*
 * Edits the start and end dates of a PeriodFilterItem in place. The constructor fills the pickers
 * from the item, and btnOk_Click writes them back only when the range is valid, so Cancel leaves
 * the item untouched.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace welnerio.Utils
{
    /// <summary>
    /// Начална и крайна дата на период "от дата до дата"; ОК ги записва в подадения PeriodFilterItem.
    /// </summary>
    public class PeriodFilterItemEditor1 : XtraForm
    {
        private PeriodFilterItem item;
        private LabelControl begLabel;
        private DateTimePicker begDateEdit;
        private LabelControl endLabel;
        private DateTimePicker endDateEdit;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public PeriodFilterItemEditor1(PeriodFilterItem Item)
        {
            InitializeComponent();
            item = Item;
            // DateTime.MinValue marks an unset date, which opens at today.
            begDateEdit.Value = Item.BegDate == DateTime.MinValue ? DateTime.Today : Item.BegDate;
            endDateEdit.Value = Item.EndDate == DateTime.MinValue ? DateTime.Today : Item.EndDate;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so equal days pass whatever the time; on a
            // reversed range the dialog stays open.
            if (endDateEdit.Value.Date < begDateEdit.Value.Date)
            {
                XtraMessageBox.Show("Крайната дата е преди началната.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            item.BegDate = begDateEdit.Value.Date;
            item.EndDate = endDateEdit.Value.Date;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.begLabel = new LabelControl();
            this.begDateEdit = new DateTimePicker();
            this.endLabel = new LabelControl();
            this.endDateEdit = new DateTimePicker();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // begLabel
            // 
            this.begLabel.Location = new System.Drawing.Point(12, 15);
            this.begLabel.Name = "begLabel";
            this.begLabel.Text = "От дата:";
            // 
            // begDateEdit
            // 
            this.begDateEdit.Format = DateTimePickerFormat.Custom;
            this.begDateEdit.CustomFormat = "dd/MM/yyyy";
            this.begDateEdit.Location = new System.Drawing.Point(90, 12);
            this.begDateEdit.Name = "begDateEdit";
            this.begDateEdit.Size = new System.Drawing.Size(150, 20);
            this.begDateEdit.TabIndex = 0;
            // 
            // endLabel
            // 
            this.endLabel.Location = new System.Drawing.Point(12, 41);
            this.endLabel.Name = "endLabel";
            this.endLabel.Text = "До дата:";
            // 
            // endDateEdit
            // 
            this.endDateEdit.Format = DateTimePickerFormat.Custom;
            this.endDateEdit.CustomFormat = "dd/MM/yyyy";
            this.endDateEdit.Location = new System.Drawing.Point(90, 38);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Size = new System.Drawing.Size(150, 20);
            this.endDateEdit.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(60, 74);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "ОК";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отказ";
            // 
            // PeriodFilterItemEditor1
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(254, 111);
            this.Controls.Add(this.begLabel);
            this.Controls.Add(this.begDateEdit);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.endDateEdit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PeriodFilterItemEditor1";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Период";
            this.ResumeLayout(false);
        }
    }
}
