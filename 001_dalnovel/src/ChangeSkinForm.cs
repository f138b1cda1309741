/*
 * Dialog that edits the skin name as free text, prefilled with the current skin, and closes with
 * OK only after applying and saving it.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace dalnovel
{
    /// <summary>
    /// Смяна на визуалния стил. Избраният стил се прилага веднага и се пази в настройките
    /// (LookAndFeelIX), откъдето Program го чете при следващо стартиране.
    /// </summary>
    public partial class ChangeSkinForm : DevExpress.XtraEditors.XtraForm
    {
        private welnerio.IMainForm mainForm;

        public ChangeSkinForm(welnerio.IMainForm MainForm)
        {
            InitializeComponent();
            mainForm = MainForm;
            skinNameEdit.Text = UserLookAndFeel.Default.SkinName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only entry keeps the dialog open with no message and saves
            // nothing.
            var skinName = skinNameEdit.Text == null ? "" : skinNameEdit.Text.Trim();
            if (skinName.Length == 0)
            {
                return;
            }
            try
            {
                // The skin is applied before saving, so if Save throws, the new skin stays active
                // for this session while the dialog logs the error and stays open.
                UserLookAndFeel.Default.SkinName = skinName;
                Properties.Settings.Default.LookAndFeelIX = skinName;
                Properties.Settings.Default.Save();
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("Проблем при запис на визуалния стил", exc, true);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
