/*
 * Shows one role's list of e-mail entries in an editable grid, loaded when the host calls Exec.
 * Every committed row edit or deletion writes the whole list back, and the grid edits that same
 * list in place, so the save always carries the grid's rows.
 */
namespace calverix.QuataZa.Inserts.CRM
{
	using DevExpress.XtraEditors;
	using enolasoapclient.AldedorSvc;
	using welnerio;
	using welnerio.Utils;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class EmailatorMailsByRoleConfig : XtraUserControl, IQuataZaInsert
	{
		/// <summary>
		/// Set only by Exec; loading and saving both need them, so Exec must run first.
		/// </summary>
		private IMainForm mainForm = null;
		private RoleContainer role = null;

		private EmailatorMailsByRole config = null;

		public EmailatorMailsByRoleConfig()
		{
			InitializeComponent();
		}

		private void TryLoadConfig()
		{
			try
			{
				// The role's list, read under the keys that the CRM mail browsers read it with; a role
				// without one gets the empty list, which the first edit saves.
				var key = new EmailatorMailsByRole { SystemId = (int)enolasys_types.enolasys_MGR, ModuleId = 400002, RoleId = role.RoleId, RoleKey = role.Key };
				// If the load returns nothing of this type, the key object becomes the config.
				config = new MdoUtils(mainForm, role).LoadMdo(key, true) as EmailatorMailsByRole ?? key;
				// Gives the grid a list to add new rows to.
				if (config.Emails == null) config.Emails = new List<EmailatorMailsByRoleItem>();
				mailsBindingSource.DataSource = config.Emails;
			}
			catch (Exception ex)
			{
				// Errors are logged, not thrown, so the grid keeps its previous data source.
				mainForm.GetLogger().LogException("EmailatorMailsByRoleConfig.TryLoadConfig", ex, true);
			}
		}

		private void TrySaveConfig()
		{
			try
			{
				// Saves the whole config, not just the changed row.
				new MdoUtils(mainForm, role).SaveMdo(config);
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException("EmailatorMailsByRoleConfig.TrySaveConfig", ex, true);
			}
		}

		#region IQuataZaInsert Members

		public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
		{
			this.mainForm = MainForm;
			this.role = Role;

			this.Parent = (Control)Parent;
			this.Dock = DockStyle.Fill;
			this.BringToFront();

			TryLoadConfig();
		}

		public void Shutdown()
		{
			this.Dispose();
		}

		#endregion

		/// <summary>
		/// New grid rows start as blank items that are added straight into config.Emails.
		/// </summary>
		private void mailsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
			=> e.NewObject = new EmailatorMailsByRoleItem();

		private void mailsView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
			=> TrySaveConfig();

		private void mailsView_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
			=> TrySaveConfig();
	}
}
