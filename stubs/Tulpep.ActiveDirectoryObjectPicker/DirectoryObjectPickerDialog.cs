// Stand-in for Tulpep.ActiveDirectoryObjectPicker, the Windows directory object picker (a COM
// dialog of Windows that Mono doesn't have). A plain dialog: the user types the account name
// (e.g. DOMAIN\user) and SelectedObject.Path returns it as typed. Members used by the callers only.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tulpep.ActiveDirectoryObjectPicker
{
    [Flags]
    public enum ObjectTypes
    {
        None = 0,
        Users = 1,
        All = 0x7FFFFFFF
    }

    [Flags]
    public enum Locations
    {
        None = 0,
        All = 0x7FFFFFFF
    }

    public class DirectoryObject
    {
        public DirectoryObject(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    public class DirectoryObjectPickerDialog
    {
        public ObjectTypes AllowedObjectTypes { get; set; }
        public ObjectTypes DefaultObjectTypes { get; set; }
        public Locations AllowedLocations { get; set; }
        public Locations DefaultLocations { get; set; }
        public bool MultiSelect { get; set; }
        public bool ShowAdvancedView { get; set; }
        public DirectoryObject SelectedObject { get; private set; }

        public DialogResult ShowDialog()
        {
            using (Form form = new Form())
            using (TextBox name = new TextBox())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                form.Text = "Избор на потребител";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ClientSize = new Size(320, 80);
                name.SetBounds(12, 12, 296, 22);
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(152, 44, 75, 25);
                cancel.Text = "Отказ";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(233, 44, 75, 25);
                form.Controls.AddRange(new Control[] { name, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                if (form.ShowDialog() == DialogResult.OK && name.Text.Trim().Length > 0)
                {
                    SelectedObject = new DirectoryObject(name.Text.Trim());
                    return DialogResult.OK;
                }
                SelectedObject = null;
                return DialogResult.Cancel;
            }
        }
    }
}
