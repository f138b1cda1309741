// Stand-in for the DevExpress WinForms suite (commercial, not served): the alert control's Show as a small
// top-most window at the top right of the owner's screen, showing the caption, the text and the image;
// BeforeFormShow fires before it appears, a click on it raises AlertClick with the tag given to Show.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public partial class AlertControl : System.ComponentModel.Component
    {
        public AlertControl() { }

        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag)
        {
            var form = new AlertForm
            {
                Text = caption ?? "",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                TopMost = true,
                Size = new Size(300, 110)
            };
            var label = new Label { Dock = DockStyle.Fill, Text = text ?? "" };
            form.Controls.Add(label);
            if (image != null)
            {
                form.Controls.Add(new PictureBox { Dock = DockStyle.Left, Width = 48, Image = image, SizeMode = PictureBoxSizeMode.Zoom });
            }
            var info = new Info { Tag = tag };
            EventHandler click = (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs { AlertForm = form, Info = info });
            label.Click += click;
            form.Click += click;

            BeforeFormShow?.Invoke(this, new AlertFormEventArgs { AlertForm = form });
            Rectangle area = owner != null ? Screen.FromControl(owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width, area.Top);
            if (owner != null) form.Show(owner); else form.Show();
        }
    }
}
