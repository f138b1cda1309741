/*
 * A fixed-size 300×100 control that the DevExpress any-control editor hosts as a navigator tile.
 * Setting EditValue to a WmsRoleNavigatorItem writes that item's warehouse name into a bold label
 * that fills the tile, and any other value blanks it. The IAnyControlEdit members tell the host
 * that it may cache the tile as a bitmap, draw no border, accept clicks anywhere and pass it no
 * keys, and that the cell takes the control's own Size.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace welnerio.BaseEnvironment
{
    /// <summary>
    /// Плочка на склад в навигатора: показва името на склада от реда (WmsRoleNavigatorItem).
    /// </summary>
    public class NavigatorTile : UserControl, DevExpress.XtraEditors.CustomEditor.IAnyControlEdit
    {
        private LabelControl nameLabel;

        public NavigatorTile()
        {
            nameLabel = new LabelControl()
            {
                AutoSizeMode = LabelAutoSizeMode.None,
                Dock = DockStyle.Fill,
                Name = "nameLabel",
            };
            // With AutoSizeMode None and Dock Fill, the label spans the whole tile instead of
            // shrinking to fit its text.
            nameLabel.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            Controls.Add(nameLabel);
            Size = new Size(300, 100);
        }

        private void UpdateValues(WmsRoleNavigatorItem Item)
        {
            // A null item, or any value that is not a WmsRoleNavigatorItem (the as-cast in
            // EditValue yields null), leaves an empty label.
            nameLabel.Text = Item == null ? "" : Convert.ToString(Item.WarehouseName);
        }

        #region IAnyControlEdit Members

        public bool AllowBitmapCache
        {
            get { return true; }
        }

        public bool AllowBorder
        {
            get { return false; }
        }

        public bool AllowClick(Point point)
        {
            return true;
        }

        public Size CalcSize(Graphics g)
        {
            // The host sizes the cell to the control's current Size, which is 300×100 unless it is
            // changed after construction.
            return this.Size;
        }

        public void Draw(DevExpress.Utils.Drawing.GraphicsCache cache, DevExpress.XtraEditors.CustomEditor.AnyControlEditViewInfo viewInfo)
        {
        }

        public object EditValue
        {
            get { return 0; }
            set { UpdateValues(value as WmsRoleNavigatorItem); }
        }

        public event EventHandler EditValueChanged;

        public string GetDisplayText(object editValue)
        {
            // Display text is the value's own ToString, or empty for null.
            return editValue == null ? string.Empty : editValue.ToString();
        }

        public bool IsNeededKey(KeyEventArgs e)
        {
            return false;
        }

        public void SetupAsDrawControl()
        {
        }

        public void SetupAsEditControl()
        {
        }

        public bool SupportsDraw
        {
            get { return false; }
        }

        #endregion
    }
}
