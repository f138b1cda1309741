/*
 * Lets the user view, add and remove the attendants of one chat through the COM_ChatControl
 * service, with the grid bound to the last list the server returned and the creator's row shown in
 * bold. Loading is deferred to a one-shot timer tick, and both adding and deleting end by calling
 * TryRefillChatAttendants, so the grid always reflects the server rather than a local edit. Each
 * server call checks for a null response, then lets LogAldedorResponse decide whether the result
 * is an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;

namespace welnerio.CommonForms
{
	public partial class ChatAttendantManagerForm : XtraForm
	{
		IMainForm mainForm;
		RoleContainer role;
		/// <summary>
		/// chatId selects the chat for every request; brirenexModuleId is only passed on to
		/// SpeditorListSearchForm.
		/// </summary>
		int chatId, brirenexModuleId;
		/// <summary>
		/// Starts empty, so adding before the first refill passes an empty list to the search form.
		/// </summary>
		List<ChatAttendantContainer> chatAttendants = new List<ChatAttendantContainer>();

		/// <summary>
		/// Leaves mainForm, role and the ids unset, so the service methods need the four-argument
		/// constructor.
		/// </summary>
		public ChatAttendantManagerForm()
		{
			InitializeComponent();
		}

		public ChatAttendantManagerForm(IMainForm MainForm, RoleContainer Role, int ChatId, int BrirenexModuleId)
		{
			InitializeComponent();

			this.mainForm = MainForm;
			this.role = Role;
			this.chatId = ChatId;
			this.brirenexModuleId = BrirenexModuleId;
		}

		/// <summary>
		/// On a null response, a null list or a logged error it returns early, leaving the previous
		/// list and binding in place.
		/// </summary>
		void TryRefillChatAttendants()
		{
			try
			{
				using(var service = new IenolasvcClient())
				{
					var response = service.COM_ChatControl(new COM_ChatControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key,
						Command = ChatControlCommandTypes.GetInfoChatAttendantsByChat, ChatId = chatId });
					if(response == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (7)"), true);
						return;
					}
					if(response.ChatAttendants == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (8)"), true);
						return;
					}

					if(mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0) return;


					// The list and the binding are replaced together so that TryAddAttendant and
					// the grid use the same data.
					chatAttendants = response.ChatAttendants;
					chatAttendantsBindingSource.DataSource = chatAttendants;
				}
			}
			catch(Exception ex)
			{
				mainForm.GetLogger().LogException("ChatAttendantManagerForm.TryRefillChatAttendants", ex, true);
			}
		}

		void TryAddAttendant()
		{
			try
			{
				// The Attendant values of the current rows go to the search form.
				using(var speditorListSearch = new SpeditorListSearchForm(mainForm, role, brirenexModuleId, chatAttendants.Select(s => s.Attendant).ToList()))
				{
					if(speditorListSearch.ShowDialog() == DialogResult.OK)
					{
						if(speditorListSearch.SelectedSpeditor == null)
						{
							mainForm.GetLogger().LogError(string.Format("Проблем при избор на кореспондент."), true);
							return;
						}

						// Only the selected login and the chat id are sent; the server fills the
						// rest, which the following refill shows.
						var attendant = new ChatAttendantContainer() { Attendant = speditorListSearch.SelectedSpeditor.Login, ChatId = chatId };
						using(var service = new IenolasvcClient())
						{
							var response = service.COM_ChatControl(new COM_ChatControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key,
								Command = ChatControlCommandTypes.AddInfoChatAttendant, ChatAttendant = attendant });
							if(response == null)
							{
								mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (7)"), true);
								return;
							}
							if(response.ChatAttendant == null)
							{
								mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (8)"), true);
								return;
							}

							if(mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0) return;


							TryRefillChatAttendants();
						}
					}
				}
			}
			catch(Exception ex)
			{
				mainForm.GetLogger().LogException("ChatAttendantManagerForm.TryRefillChatAttendants", ex, true);
			}
		}

		void TryDeleteChatAttendant()
		{
			try
			{
				// Acts on the grid's current row through the binding source; returns quietly when
				// there is no row.
				if(!(chatAttendantsBindingSource.Current is ChatAttendantContainer oldChatAttendant)) return;
				// The creator is refused before the confirmation dialog, so the service is never
				// asked to remove them.
				if(oldChatAttendant.IsChatCreator)
				{
					mainForm.GetLogger().LogError(string.Format("{0} е инициатор на чата и не може да бъде изтрит.", oldChatAttendant.AttendantName), true);
					return;
				}
				if(XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от чата. Моля потвърдете.", oldChatAttendant.AttendantName), "Изтриване на участник в чат", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;

				using(var service = new IenolasvcClient())
				{
					// Takes ChatId from the row itself, not the form's chatId field.
					var response = service.COM_ChatControl(new COM_ChatControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key,
						Command = ChatControlCommandTypes.DelInfoChatAttendant, ChatId = oldChatAttendant.ChatId, AttendantId = oldChatAttendant.Attendant});
					if(response == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (7)"), true);
						return;
					}

					if(mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0) return;


					TryRefillChatAttendants();
				}
			}
			catch(Exception ex)
			{
				mainForm.GetLogger().LogException("ChatAttendantManagerForm.TryRefillChatAttendants", ex, true);
			}
		}

		/// <summary>
		/// Loading is left to the Startup timer, 250 ms later, so the form can appear before the
		/// service call blocks.
		/// </summary>
		private void ChatAttendantManagerForm_Load(object sender, EventArgs e)
		{
			Startup.Enabled = true;
		}

		private void Startup_Tick(object sender, EventArgs e)
		{
			// Disabled first so the refill runs once, not on every tick.
			Startup.Enabled = false;

			TryRefillChatAttendants();
		}

		private void btnAddChatAttendant_Click(object sender, EventArgs e)
		{
			TryAddAttendant();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Raised by the delete glyph in the Process column.
		/// </summary>
		private void processEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			TryDeleteChatAttendant();
		}
	}
}
