/*
 * Shows a warehouse name in a label that fills the control, which acts as a custom editor driven
 * by EditValue. Setting EditValue stores the object and, when it is a WmsRoleNavigatorItem, shows
 * its WarehouseName; any other value, null included, clears the caption.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.CustomEditor;
using enolasoapclient.AldedorSvc;

namespace dordania.Navigator
{
    /// <summary>
    /// Плочка на склад в навигатора: показва името на склада от реда, който я рисува
    /// </summary>
    public class NavigatorTile : XtraUserControl, IAnyControlEdit
    {
        private LabelControl captionLabel;

        public NavigatorTile()
        {
            captionLabel = new LabelControl() { Dock = DockStyle.Fill };
            Controls.Add(captionLabel);
        }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; Text = value is WmsRoleNavigatorItem item ? item.WarehouseName : ""; }
        }
        private object editValue;

        /// <summary>
        /// Text is redirected to the label, so setting it directly changes the caption until the
        /// next EditValue assignment.
        /// </summary>
        public override string Text
        {
            get { return captionLabel.Text; }
            set { captionLabel.Text = value; }
        }
    }
}
