using enolasoapclient.AldedorSvc;

namespace dalnovel
{
    /// <summary>
    /// Съобщените от потребителя проблеми. Нито един файл не описва съдържанието им: формата
    /// показва само за кой потребител и роля е отворена.
    /// </summary>
    public partial class SstsUserTicketBrowserForm : DevExpress.XtraEditors.XtraForm
    {
        private welnerio.IMainForm mainForm;
        private RoleContainer role;

        public SstsUserTicketBrowserForm(welnerio.IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            infoLabel.Text = string.Format("Потребител: {0}, роля: {1}", mainForm.GetLogin(), role.Name);
        }
    }
}
