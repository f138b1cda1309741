using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace norrevik.Shipments.ShipmentDocumentEditors
{
    /// <summary>
    /// Shows a scanned document image (JPEG, PNG, BMP, ...).
    /// </summary>
    public class ImageViewerForm : XtraForm
    {
        private PictureBox pictureBox;

        public ImageViewerForm()
        {
            pictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(pictureBox);
            ClientSize = new Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Изображение";
        }

        public void SetPicture(byte[] Picture)
        {
            if (Picture == null || Picture.Length == 0)
                return;
            using (var ms = new MemoryStream(Picture))
                pictureBox.Image = new Bitmap(Image.FromStream(ms));
        }
    }
}
