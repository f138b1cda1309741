using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace norrevik
{
    /// <summary>
    /// Plain dialog shared by the small editors and selectors of this assembly whose designer
    /// layout is not in the tree: the edited object in a property grid (or a list to pick from),
    /// OK and Cancel at the bottom.
    /// </summary>
    public class PlainEditForm : XtraForm
    {
        protected readonly PropertyGrid propertyGrid;
        protected readonly ListBox listBox;
        protected readonly Panel buttonsPanel;
        protected readonly SimpleButton btnOk;
        protected readonly SimpleButton btnCancel;

        public PlainEditForm()
        {
            propertyGrid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, Visible = false };
            listBox = new ListBox { Dock = DockStyle.Fill, Visible = false };
            buttonsPanel = new Panel { Dock = DockStyle.Bottom, Height = 40, Width = 560 };
            btnOk = new SimpleButton { Text = "OK", Size = new Size(90, 26), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            btnCancel = new SimpleButton { Text = "Отказ", Size = new Size(90, 26), Anchor = AnchorStyles.Right | AnchorStyles.Bottom, DialogResult = DialogResult.Cancel };
            btnOk.Location = new Point(buttonsPanel.Width - 196, 7);
            btnCancel.Location = new Point(buttonsPanel.Width - 100, 7);
            btnOk.Click += (s, e) => { if (Accept()) { DialogResult = DialogResult.OK; Close(); } };
            listBox.DoubleClick += (s, e) => { if (listBox.SelectedItem != null && Accept()) { DialogResult = DialogResult.OK; Close(); } };
            buttonsPanel.Controls.Add(btnOk);
            buttonsPanel.Controls.Add(btnCancel);
            Controls.Add(propertyGrid);
            Controls.Add(listBox);
            Controls.Add(buttonsPanel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 480);
        }

        /// <summary>Shows the object in the property grid for editing.</summary>
        protected void Edit(object item, string title)
        {
            Text = title;
            propertyGrid.SelectedObject = item;
            propertyGrid.Visible = true;
            listBox.Visible = false;
        }

        /// <summary>Shows the items to pick one from; displayMember names the shown property.</summary>
        protected void Pick(System.Collections.IEnumerable items, string displayMember, string title)
        {
            Text = title;
            listBox.DisplayMember = displayMember;
            listBox.Items.Clear();
            if (items != null)
                foreach (var i in items) listBox.Items.Add(i);
            listBox.Visible = true;
            propertyGrid.Visible = false;
        }

        protected object PickedItem { get { return listBox.SelectedItem; } }

        /// <summary>Called on OK; returning false keeps the dialog open.</summary>
        protected virtual bool Accept()
        {
            if (listBox.Visible && listBox.SelectedItem == null)
            {
                XtraMessageBox.Show("Моля, изберете ред.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
    }
}
