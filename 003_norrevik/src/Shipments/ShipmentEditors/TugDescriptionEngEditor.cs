using System;
using System.Drawing;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentEditors
{
    /// <summary>
    /// Edits the Latin (English) description of a transport unit group. The caller reads the text
    /// with GetDescriptionEng after OK.
    /// </summary>
    public class TugDescriptionEngEditor : PlainEditForm
    {
        private DevExpress.XtraEditors.MemoEdit descriptionEdit;

        public TugDescriptionEngEditor(string DescriptionEng)
        {
            descriptionEdit = new DevExpress.XtraEditors.MemoEdit { Dock = DockStyle.Fill };
            descriptionEdit.Text = DescriptionEng;
            Controls.Add(descriptionEdit);
            descriptionEdit.BringToFront();
            Text = "Описание на латиница";
            ClientSize = new Size(480, 220);
        }

        public string GetDescriptionEng()
        {
            return descriptionEdit.Text;
        }
    }
}
