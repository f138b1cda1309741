/*
 * Hosts a ribbon window whose controls are built by InitializeComponent; the three-argument
 * constructor builds that layout and then keeps the main form, role and config on the instance.
 */
using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingPlan {
    public partial class AccountingLookupsBrowser : DevExpress.XtraBars.Ribbon.RibbonForm {

        private IMainForm MainForm;
        private RoleContainer Role;

        public AccountingManagerConfig Config { get; set; }

        /// <summary>
        /// Builds only the layout, so MainForm, Role and Config stay null.
        /// </summary>
        public AccountingLookupsBrowser() {
            InitializeComponent();
        }
        public AccountingLookupsBrowser(IMainForm MainForm, RoleContainer Role, AccountingManagerConfig Config) {
            InitializeComponent();
            this.MainForm = MainForm;
            this.Role = Role;
            this.Config = Config;
        }

        private void BtnNewAccountingLookupList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }

        private void BtnRefillAccountingLookupList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

        }
    }
}
