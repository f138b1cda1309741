using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dordania.Navigator
{
    /// <summary>
    /// Плочка на склад в навигатора: показва текста на реда, който я рисува
    /// </summary>
    public class NavigatorTile : XtraUserControl
    {
        private LabelControl captionLabel;

        public NavigatorTile()
        {
            captionLabel = new LabelControl() { Dock = DockStyle.Fill };
            Controls.Add(captionLabel);
        }

        public override string Text
        {
            get { return captionLabel.Text; }
            set { captionLabel.Text = value; }
        }
    }
}
