/*
 * Turns CRM action records from the service layer into display rows for a daily actions list: one
 * or two summary lines, a short status/owner column pair and an HTML preview. The constructor
 * stores the record together with the view and mode settings, then calls Format. Format copies the
 * ids and dates, replaces null comment fields with empty strings, fills the short columns and then
 * dispatches on the record's runtime type (contact, meeting, shipment request, complaint) to a
 * type-specific formatter. Each formatter branches on the view type, mode and usually the action
 * status. Convert builds one view per record, and ToString gives a one-phrase caption per record
 * type.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace welnerio.Services.View
{

	/// <summary>
	/// Wraps one CRM action record. All display text is computed once, during construction, and
	/// kept in the public properties; later changes to the record are not reflected unless Format
	/// is called again.
	/// </summary>
	public class CrmActionView
    {
		#region Properties


		/// <summary>
		/// The record being displayed. Format writes back into it: null comment fields become empty
		/// strings, shipment notes are trimmed and meeting agenda/conclusion texts are trimmed.
		/// </summary>
		public enolasoapclient.AldedorSvc.CRMActionContainer Container { get;  set; }
		public int Id { get; set; }
		public int Pid { get; set; }
		public bool ProcessButton { get; set; }

		/// <summary>
		/// Content_Line1 always gets the summary text for handled types. Content_Line2 is filled
		/// only in the TwoLines view; in OneLine it keeps its previous value, which is null for a
		/// new instance.
		/// </summary>
		public string Content_Line1 { get; set; }
		public string Content_Line2 { get; set; }
		/// <summary>
		/// Short-column texts: Line1 holds the status name and Line2 the responsible employee's
		/// name, both set by FormatShortColumns.
		/// </summary>
		public string Content1_Line1 { get; set; }
		public string Content1_Line2 { get; set; }
		/// <summary>
		/// HTML fragment for the preview pane. Email previews hold the mail body as stored; every
		/// other type is built from a template with HTML-encoded values.
		/// </summary>
		public string PreviewContent { get; set; }
		public bool IsDeleted { get; set; }
		public DateTime RegisteredOn { get; set; }
		/// <summary>
		/// Sort date for the list. It starts as RegisteredOn, and Format replaces it with
		/// ReceivedAt for incoming and outgoing emails.
		/// </summary>
		public DateTime OrderByDate { get; set; }
		public int AttchmentCount { get; set; }


		#endregion Properties

		#region Fields

		IMainForm mainForm;
		enolasoapclient.AldedorSvc.RoleContainer role;
		/// <summary>
		/// View and mode are captured before Format runs, because the formatters read these fields
		/// instead of taking them from the caller again.
		/// </summary>
		DailyActionsControlViewTypes viewType;
		DailyActionsControlModeTypes modeType;

		/// <summary>
		/// OneLine puts everything into Content_Line1; TwoLines splits a title into Content_Line1
		/// and details into Content_Line2.
		/// </summary>
		public enum DailyActionsControlViewTypes
		{
			OneLine,
			TwoLines,
		}
		/// <summary>
		/// Only All prefixes titles with the account name, and only for top-level actions
		/// (CRMParentActionId == 0). ByAccount and ByThread always use the bare type label, since
		/// the account or thread is already known from the context.
		/// </summary>
		public enum DailyActionsControlModeTypes
		{
			All,
			ByAccount,
			ByThread,
		}


		#endregion Fields

		#region Constructor

		/// <summary>
		/// Assigns every field first and calls Format last, because Format and the formatters it
		/// calls read Container, viewType and modeType.
		/// </summary>
		public CrmActionView(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.CRMActionContainer Container, DailyActionsControlViewTypes ViewType, DailyActionsControlModeTypes ModeType )
		{
			this.Container = Container;
			viewType = ViewType;
			modeType = ModeType;
			mainForm = MainForm;
			role = Role;
			Format();
		} 
		#endregion Constructor

		#region Methods

		/// <summary>
		/// Fills every display property from Container. It must run after Container, viewType and
		/// modeType are set, and it dereferences Container without a null check, so a null record
		/// throws here.
		/// </summary>
		public void Format()
		{
			this.Id = this.Container.CRMActionId;
			this.Pid = this.Container.CRMParentActionId;
			this.RegisteredOn = this.Container.RegisteredOn;
			this.OrderByDate = this.Container.RegisteredOn;

			// Normalising both comment fields to "" lets the formatters call Length, Contains and
			// Substring on them without null checks.
			if (this.Container.PreparationComments == null) 
				this.Container.PreparationComments = "";
			if (this.Container.ExecutionComments == null)
				this.Container.ExecutionComments = "";
			// A record counts as deleted whenever DeletedOn has any value, whatever the date is.
			this.IsDeleted = this.Container.DeletedOn.HasValue;

			// The short columns are filled before dispatching, so even an unrecognised record type
			// still shows its status and responsible employee.
			FormatShortColumns( Container);

			// Type tests run from most specific to fallback. Contact records with a ContactType
			// other than the four phone and email kinds match this branch but set no content
			// lines.
			if (Container is enolasoapclient.AldedorSvc.CRMActionContactContainer contact)
			{
				if (contact.ContactType == enolasoapclient.AldedorSvc.CRMActionContactType.OutgoingPhone)
				{
					FormatOutgoingPhone(contact, viewType, modeType);
				}
				else if (contact.ContactType == enolasoapclient.AldedorSvc.CRMActionContactType.IncomingPhone)
				{
					FormatIncomingPhone(contact, viewType, modeType);
				}
				else if (contact.ContactType == enolasoapclient.AldedorSvc.CRMActionContactType.IncomingEmail ||
						 contact.ContactType == enolasoapclient.AldedorSvc.CRMActionContactType.OutgoingEmail)
				{
					// Emails sort by their ReceivedAt time instead of the registration time used
					// for every other record type.
					this.OrderByDate = contact.ReceivedAt;
					FormatEmail(contact, viewType, modeType);
				}
			}
			else if (Container is enolasoapclient.AldedorSvc.CRMActionMeetingContainer meeting)
			{
				FormatMeeting(meeting, viewType, modeType);
			}
			else if (Container is enolasoapclient.AldedorSvc.CRMActionShipmentRequestContainer request)
			{
				FormatShipmentRequest(request, viewType, modeType);
			}
			else if (Container is enolasoapclient.AldedorSvc.CRMActionComplainContainer complain)
			{
				FormatComplain(complain, viewType, modeType);
			}
			else
			{
				// Unrecognised container types get a placeholder title and an empty second line.
				// PreviewContent stays unset.
				Content_Line1 = String.Format("Missing format");
				Content_Line2 = String.Format("");
				return;
			}


		}

		/// <summary>
		/// Content1_Line2 is assigned only when a responsible employee name is present. For a null
		/// or empty name it keeps whatever it held before, which is null on a new instance.
		/// </summary>
		private void  FormatShortColumns(enolasoapclient.AldedorSvc.CRMActionContainer Container)
        {
			this.Content1_Line1 = Container.StatusName;
			if (Container.ResponsableEmployeeName != null && Container.ResponsableEmployeeName.Length > 0)
				this.Content1_Line2 = Container.ResponsableEmployeeName;
		}

		/// <summary>
		/// Builds the incoming-call lines from ExecutionComments. The first line of the comment
		/// becomes the subject, and the rest is shown on the second line and in the preview body.
		/// </summary>
		private void FormatIncomingPhone(enolasoapclient.AldedorSvc.CRMActionContactContainer Container, DailyActionsControlViewTypes ViewType, DailyActionsControlModeTypes ModeType)
        {
			string int1Total = "";
			string int2Total = "";
			string priorityText = "";


			// With no line break the whole comment is the subject. With a break, the text before
			// the first break is the subject and the rest is joined with spaces into the detail
			// line.
			if (Container.ExecutionComments.Length > 0)
			{
				if (Container.ExecutionComments.Contains(Environment.NewLine))
				{
					int1Total = Container.ExecutionComments.Substring(0, Container.ExecutionComments.IndexOf(Environment.NewLine));
					// Splitting on the separate characters of NewLine turns a CRLF text "a\r\nb"
					// into "a", "", "b". Skipping the first element and joining with spaces then
					// gives " b", so the detail line can carry extra spaces.
					string[] arr = Container.ExecutionComments.Split(Environment.NewLine.ToCharArray()).ToArray();
					if (arr.Length > 1)
						int2Total = string.Join(" ", arr.Skip(1));
				}
				else
					int1Total = Container.ExecutionComments;
			}
			// Only priority code 3 gets the red warning prefix. Its visible name comes from the
			// ActionPriorityLookupItem list, and if that code is not in the list no prefix is
			// added.
			if (Container.Priority == 3)
			{
				var sel = ActionPriorityLookupItem.GetActionPriorityLookups().Where(p => p.Code == Container.Priority).FirstOrDefault();
				if (sel != null)
					priorityText = String.Format(" <image=warning_16.png><b><color=red> {0}</color></b> ", sel.Name);
			}


			// Both views produce the same title. TwoLines also puts the indented detail text into
			// Content_Line2.
			if (ViewType == DailyActionsControlViewTypes.TwoLines)
			{
				// The title is built from priority prefix, attachment icon, type label (with the
				// account name in All mode for top-level actions), registration time and subject.
				// The "/" in the date pattern is replaced by the current culture's date separator.
				this.Content_Line1 = String.Format("{0}{1}{2}{3} от {4}, тема: {5}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? ((Container.CRMParentActionId == 0 ) ?  String.Format("{0} - входящ телефонен разговор", Container.AccountName): "Входящ телефонен разговор") : "Входящ телефонен разговор", Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"), int1Total);
				this.Content_Line2 = String.Format("   {0}", int2Total);
			}
			else
				this.Content_Line1 = String.Format("{0}{1}{2}{3} от {4}, тема: {5}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - входящ телефонен разговор", Container.AccountName) : "Входящ телефонен разговор") : "Входящ телефонен разговор", Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"), int1Total);

			// Only multi-line comments give a preview body. That body is the text after the first
			// break, HTML-encoded, with its remaining line breaks turned into <br>.
			string xxx = "";
			if (Container.ExecutionComments.Contains(Environment.NewLine))
            {
				xxx = Container.ExecutionComments.Substring(Container.ExecutionComments.IndexOf(Environment.NewLine) + 1);
				xxx = Encode(xxx).Replace(Environment.NewLine, "<br>");
			}

			// The preview shows the encoded account name, the registration time twice (as call
			// time and registration time), the encoded subject, the body and the registering
			// employee.
			this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - входящ телефонен разговор проведен на {1}, тема {2}</b><br>
                {3}<br><br>
                Регистриран от {4} на {5}</font>", Encode(Container.AccountName), Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"), Encode(int1Total), xxx, Encode(Container.RegisteredByEmployeeName), Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"));

		}

		/// <summary>
		/// Builds outgoing-call lines. Preparation comments split into the planned subject and
		/// details, and execution comments split into the executed subject and details. The action
		/// status chooses which pair is shown and which date is used.
		/// </summary>
		private void FormatOutgoingPhone(enolasoapclient.AldedorSvc.CRMActionContactContainer Container, DailyActionsControlViewTypes ViewType, DailyActionsControlModeTypes ModeType)
		{
			string int1Total = "";
			string int2Total = "";
			string int1Executed = "";
			string int2Ececuted = "";
			string priorityText = "";

			// Same first-line / rest split as for incoming calls, applied to PreparationComments.
			if (Container.PreparationComments.Length > 0)
			{
				if (Container.PreparationComments.Contains(Environment.NewLine))
				{
					int1Total = Container.PreparationComments.Substring(0, Container.PreparationComments.IndexOf(Environment.NewLine));
					string[] arr = Container.PreparationComments.Split(Environment.NewLine.ToCharArray()).ToArray();
					if (arr.Length > 1)
						int2Total = string.Join(" ", arr.Skip(1));
				}
				else
					int1Total = Container.PreparationComments;
			}
			// The same split applied to ExecutionComments, giving the subject and details used
			// once the call has been made.
			if (Container.ExecutionComments.Length > 0)
			{
				if (Container.ExecutionComments.Contains(Environment.NewLine))
				{
					int1Executed = Container.ExecutionComments.Substring(0, Container.ExecutionComments.IndexOf(Environment.NewLine));
					string[] arr = Container.ExecutionComments.Split(Environment.NewLine.ToCharArray()).ToArray();
					if (arr.Length > 1)
						int2Ececuted = string.Join(" ", arr.Skip(1));
				}
				else
					int1Executed = Container.ExecutionComments;
			}
			// Same priority-3 warning prefix as the other formatters.
			if (Container.Priority == 3)
            {
				var sel = ActionPriorityLookupItem.GetActionPriorityLookups().Where(p => p.Code == Container.Priority).FirstOrDefault();
				if (sel != null)
					priorityText = String.Format(" <image=warning_16.png><b><color=red> {0}</color></b> ", sel.Name);
			}


			if (Container.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.ToDo)
			{
				if (ViewType == DailyActionsControlViewTypes.TwoLines)
				{
					this.Content_Line1 = String.Format("{0}{1}{2}{3} (ToDo), тема: {4}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - изходящ телефонен разговор", Container.AccountName) : "Изходящ телефонен разговор") : "Изходящ телефонен разговор", int1Total);
					this.Content_Line2 = String.Format("   {0}", int2Total);
				}
				else
					this.Content_Line1 = String.Format("{0}{1}{2}{3} (ToDo), тема: {4}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - изходящ телефонен разговор", Container.AccountName) : "Изходящ телефонен разговор") : "Изходящ телефонен разговор", int1Total);

				string int2Preparation = "";
				if (Container.PreparationComments.Contains(Environment.NewLine))
                {
					int2Preparation = Container.PreparationComments.Substring(Container.PreparationComments.IndexOf(Environment.NewLine) + 1);
					int2Preparation = Encode(int2Preparation).Replace(Environment.NewLine, "<br>");
				}
				this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - изходящ телефонен разговор (ToDo), тема {1}</b><br>
                {2}<br><br>
                Регистриран от {3} на {4}</font>", Encode(Container.AccountName), Encode(int1Total), int2Preparation, Encode(Container.RegisteredByEmployeeName),  Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"));
			}
			else if (Container.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.Scheduled)
			{
				if (ViewType == DailyActionsControlViewTypes.TwoLines)
				{
					// Scheduled titles show ScheduledOn. When it is null the date slot is empty,
					// so the title reads with a blank date.
					this.Content_Line1 = String.Format("{0}{1}{2}{3} планиран за {4}, тема: {5}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - изходящ телефонен разговор", Container.AccountName) : "Изходящ телефонен разговор") : "Изходящ телефонен разговор", Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), int1Total);
					this.Content_Line2 = String.Format("   {0}", int2Total);
				}
				else
					this.Content_Line1 = String.Format("{0}{1}{2}{3} планиран за {4}, тема: {5}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - изходящ телефонен разговор", Container.AccountName) : "Изходящ телефонен разговор") : "Изходящ телефонен разговор", Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), int1Total);

				string int2Preparation = "";
				if (Container.PreparationComments.Contains(Environment.NewLine))
				{
					int2Preparation = Container.PreparationComments.Substring(Container.PreparationComments.IndexOf(Environment.NewLine) + 1);
					int2Preparation = Encode(int2Preparation).Replace(Environment.NewLine, "<br>");
				}
				this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - изходящ телефонен разговор планиран за {1}, тема {2}</b><br>
                {3}<br><br>
                Регистриран от {4} на {5}</font>", Encode(Container.AccountName), Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), Encode(int1Total), int2Preparation, Encode(Container.RegisteredByEmployeeName), Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"));
			}
			else if (Container.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.Cancelled)
			{
				if (ViewType == DailyActionsControlViewTypes.TwoLines)
				{
					// Cancelled calls use the same layout as scheduled ones, with a cancelled
					// label in front of the type name.
					this.Content_Line1 = String.Format("{0}{1}{2}{3} планиран за {4}, тема: {5}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - отменен изходящ телефонен разговор", Container.AccountName) : "Отменен изходящ телефонен разговор") : "Отменен изходящ телефонен разговор", Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), int1Total);
					this.Content_Line2 = String.Format("   {0}", int2Total);
				}
				else
					this.Content_Line1 = String.Format("{0}{1}{2}{3} планиран за {4}, тема: {5}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - отменен изходящ телефонен разговор", Container.AccountName) : "Отменен изходящ телефонен разговор") : "Отменен изходящ телефонен разговор", Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), int1Total);

				string int2Preparation = "";
				if (Container.PreparationComments.Contains(Environment.NewLine))
				{
					int2Preparation = Container.PreparationComments.Substring(Container.PreparationComments.IndexOf(Environment.NewLine) + 1);
					int2Preparation = Encode(int2Preparation).Replace(Environment.NewLine, "<br>");
				}
				this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - отменен изходящ телефонен разговор планиран за {1}, тема {2}</b><br>
                {3}<br><br>
                Регистриран от {4} на {5}</font>", Encode(Container.AccountName), Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), Encode(int1Total), int2Preparation, Encode(Container.RegisteredByEmployeeName), Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"));
			}
			else if (Container.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.Executed )
			{
				// Executed calls switch to the execution comments for the subject, detail line and
				// preview body. The date shown is RegisteredOn, not ExecutedOn.
				if (ViewType == DailyActionsControlViewTypes.TwoLines)
				{
					this.Content_Line1 = String.Format("{0}{1}{2}{3} проведен на {4}, тема {5}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - изходящ телефонен разговор", Container.AccountName) : "Изходящ телефонен разговор") : "Изходящ телефонен разговор", Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"), int1Executed);
					this.Content_Line2 = String.Format("   {0}", int2Ececuted);
				}
				else
					this.Content_Line1 = String.Format("{0}{1}{2}{3} проведен на {4}, тема {5}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - изходящ телефонен разговор", Container.AccountName) : "Изходящ телефонен разговор") : "Изходящ телефонен разговор", Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"), int1Executed);

				string int2Preparation = "";
				if (Container.ExecutionComments.Contains(Environment.NewLine))
				{
					int2Preparation = Container.ExecutionComments.Substring(Container.ExecutionComments.IndexOf(Environment.NewLine) + 1);
					int2Preparation = Encode(int2Preparation).Replace(Environment.NewLine, "<br>");
				}
				this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - изходящ телефонен разговор проведен на {1}, тема {2}</b><br>
                {3}<br><br>
                Регистриран от {4} на {5}</font>", Encode(Container.AccountName), Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"), Encode(int1Executed), int2Preparation, Encode(Container.RegisteredByEmployeeName), Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"));
			}
			else if (Container.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.Answered)
			{
				// Answered calls use ExecutedOn, falling back to RegisteredOn when it is null. The
				// title subject comes from the preparation comments, while Content_Line2 shows the
				// first line of the execution comments.
				if (ViewType == DailyActionsControlViewTypes.TwoLines)
				{
					// This title starts directly with the priority prefix; no leading empty
					// placeholder is used, and the text is unchanged either way.
					this.Content_Line1 = String.Format("{0}{1}{2} проведен на {3}, тема: {4}", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - изходящ телефонен разговор", Container.AccountName) : "Изходящ телефонен разговор") : "Изходящ телефонен разговор", Container.ExecutedOn == null? Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"): Container.ExecutedOn.Value.ToString("dd/MM/yyyy HH:mm"), int1Total);
					this.Content_Line2 = String.Format("   {0}", int1Executed);
				}
				else
					this.Content_Line1 = String.Format("{0}{1}{2} проведен на {3}, тема {4}", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - изходящ телефонен разговор", Container.AccountName) : "Изходящ телефонен разговор") : "Изходящ телефонен разговор", Container.ExecutedOn == null ? Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm") : Container.ExecutedOn.Value.ToString("dd/MM/yyyy HH:mm"), int1Total);

				string int2Preparation = "";
				if (Container.PreparationComments.Contains(Environment.NewLine))
				{
					int2Preparation = Container.PreparationComments.Substring(Container.PreparationComments.IndexOf(Environment.NewLine) + 1);
					int2Preparation = Encode(int2Preparation).Replace(Environment.NewLine, "<br>");
				}
				// The Answered preview shows two bodies in order: the preparation details, then
				// the execution details. Each is encoded and has its line breaks turned into <br>.
				string int2Ececution = "";
				if (Container.ExecutionComments.Contains(Environment.NewLine))
				{
					int2Ececution = Container.ExecutionComments.Substring(Container.ExecutionComments.IndexOf(Environment.NewLine) + 1);
					int2Ececution = Encode(int2Ececution).Replace(Environment.NewLine, "<br>");
				}
				this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - изходящ телефонен разговор проведен на {1}, тема {2}</b><br>
                {3}<br><br>
                {4}<br><br>
                Регистриран от {5} на {6}</font>", Encode(Container.AccountName), Container.ExecutedOn == null ? Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm") : Container.ExecutedOn.Value.ToString("dd/MM/yyyy HH:mm"), Encode(int1Total), int2Preparation, int2Ececution, Encode(Container.RegisteredByEmployeeName), Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"));
			}
		}




		/// <summary>
		/// Formats meetings. Participant names are collected first; then the status chooses the
		/// title wording and the preview template, which embeds the agenda table and, for held
		/// meetings, the conclusions table.
		/// </summary>
		private void FormatMeeting(enolasoapclient.AldedorSvc.CRMActionMeetingContainer Container, DailyActionsControlViewTypes ViewType, DailyActionsControlModeTypes ModeType)
		{
			StringBuilder sb1 = new StringBuilder();
			StringBuilder sb2 = new StringBuilder();
			// Suppliers go into sb1 (the company-side list) and Clients into sb2 (the client-side
			// list), comma-separated in list order. Names "A" and "B" give "A, B". A null
			// participant list leaves both empty.
			if (Container.Participiants != null)
			{
				foreach (enolasoapclient.AldedorSvc.CRMActionMeetingParticipiantContainer o in Container.Participiants.Where(p => p.ParticipiantType == enolasoapclient.AldedorSvc.CRMActionMeetingParticipiantTypes.Supplier).ToList())
					sb1.AppendFormat("{0}{1}", sb1.Length == 0 ? "" : ", ", o.Name);
				foreach (enolasoapclient.AldedorSvc.CRMActionMeetingParticipiantContainer o in Container.Participiants.Where(p => p.ParticipiantType == enolasoapclient.AldedorSvc.CRMActionMeetingParticipiantTypes.Client).ToList())
					sb2.AppendFormat("{0}{1}", sb2.Length == 0 ? "" : ", ", o.Name);
			}


			if (Container.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.ToDo)
			{
				if (ViewType == DailyActionsControlViewTypes.TwoLines)
				{
					this.Content_Line1 = String.Format("{0}{1}{2} (ToDo), цел: {3}, място: {4}", "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - среща", Container.AccountName) : "Среща") : "Среща", Container.MeetingSubject, Container.MeetingPlace);
					this.Content_Line2 = String.Format("   Участници от страна на фирмата {0}, от страна на клиента {1}", sb1, sb2);
				}
				else
					this.Content_Line1 = String.Format("{0}{1}{2} (ToDo), цел {3}, място: {4}", "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - среща", Container.AccountName) : "Среща") : "Среща", Container.MeetingSubject, Container.MeetingPlace);

				this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - среща (ToDo), цел {1}</b><br>
                <b>Място на провеждане:</b> {2}<br>
                <b>Участници</b> от страна на фирмата {3}, от страна на клиента {4}<br><br>
                <b>Дневен ред</b><br>
                {5}<br><br>
                <b>Бележки по организацията:</b> {6}<br><br>
                Регистрирана от {7} на {8}</font>", Encode(Container.AccountName), Encode(Container.MeetingSubject), Encode(Container.MeetingPlace), Encode(sb1.ToString()), Encode(sb2.ToString()), FormatMeetingAgenda(Container),Encode(Container.PreparationComments),  Encode(Container.RegisteredByEmployeeName),Container.RegisteredOn.ToShortDateString());
			}
			else if (Container.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.Scheduled)
			{
				if (ViewType == DailyActionsControlViewTypes.TwoLines)
				{
					this.Content_Line1 = String.Format("{0}{1}{2} планирана за {3}, цел: {4}, място: {5}", "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - среща", Container.AccountName) : "Среща") : "Среща", Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), Container.MeetingSubject, Container.MeetingPlace);
					this.Content_Line2 = String.Format("  Участници от страна на фирмата {0}, от страна на клиента {1}", sb1, sb2);
				}
				else
					this.Content_Line1 = String.Format("{0}{1}{2} планирана за {3}, цел {4}, място: {5}", "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - среща", Container.AccountName) : "Среща") : "Среща", Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), Container.MeetingSubject, Container.MeetingPlace);

				this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - среща планирана за {1}, цел {2}</b><br>
                <b>Място на провеждане:</b> {3}<br>
                <b>Участници</b> от страна на фирмата {4}, от страна на клиента {5}<br><br>
                <b>Дневен ред</b><br>
                {6}<br><br>
                <b>Бележки по организацията:</b> {7}<br><br>
                Регистрирана от {8} на {9}</font>",  Encode(Container.AccountName), Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), Encode(Container.MeetingSubject), Encode(Container.MeetingPlace), Encode(sb1.ToString()), Encode(sb2.ToString()), FormatMeetingAgenda(Container), Encode(Container.PreparationComments), Encode(Container.RegisteredByEmployeeName), Container.RegisteredOn.ToShortDateString());
			}
			else if (Container.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.Executed ||
					 Container.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.Answered)
			{
				// Executed and Answered meetings share one layout: ExecutedOn in the title (empty
				// if null), then a preview with the summary and the decisions table.
				if (ViewType == DailyActionsControlViewTypes.TwoLines)
				{
					this.Content_Line1 = String.Format("{0}{1}{2} проведена на {3}, цел: {4}, място: {5}", "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - среща", Container.AccountName) : "Среща") : "Среща", Container.ExecutedOn == null ? "" : Container.ExecutedOn.Value.ToString("dd/MM/yyyy HH:mm"), Container.MeetingSubject, Container.MeetingPlace);
					this.Content_Line2 = String.Format("  Участници от страна на фирмата {0}, от страна на клиента {1}", sb1, sb2);
				}
				else
					this.Content_Line1 = String.Format("{0}{1}{2} проведена на {3}, цел {4}, място: {5}", "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - среща", Container.AccountName) : "Среща") : "Среща", Container.ExecutedOn == null ? "" : Container.ExecutedOn.Value.ToString("dd/MM/yyyy HH:mm"), Container.MeetingSubject, Container.MeetingPlace);

				// The held-meeting preview shows the whole ExecutionComments as the summary,
				// followed by the conclusions table and both the scheduled and the executed times;
				// either time is empty when its value is null.
				this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - среща проведена на {1}, цел {2}</b><br>
                <b>Място на провеждане:</b> {3}<br>
                <b>Участници</b> от страна на фирмата {4}, от страна на клиента {5}<br><br>
                <b>Дневен ред</b><br>
                {6}<br><br>
                <b>Резюме:</b> {7}<br><br>
                <b>Решения, отговорници, срокове</b><br>
                {8}<br><br>
                Планирана за {9}, проведена на {10}, регистрирана от {11} на {12}</font>", Encode(Container.AccountName),  Container.ExecutedOn == null ? "" : Container.ExecutedOn.Value.ToString("dd/MM/yyyy HH:mm"), Encode(Container.MeetingSubject), Encode(Container.MeetingPlace), Encode(sb1.ToString()), Encode(sb2.ToString()), FormatMeetingAgenda(Container), Encode(Container.ExecutionComments), FormatMeetingConclusions(Container), Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), Container.ExecutedOn == null ? "" : Container.ExecutedOn.Value.ToString("dd/MM/yyyy HH:mm"), Encode(Container.RegisteredByEmployeeName), Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"));
			}
			else if (Container.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.Cancelled)
			{
				// Cancelled meetings keep the scheduled time and the organisation notes and swap
				// the label for a cancelled one.
				if (ViewType == DailyActionsControlViewTypes.TwoLines)
				{
					this.Content_Line1 = String.Format("{0}{1}{2} планирана за {3}, цел: {4}, място: {5}", "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - отменена среща", Container.AccountName) : "Отменена среща") : "Отменена среща", Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), Container.MeetingSubject, Container.MeetingPlace);
					this.Content_Line2 = String.Format("  Участници от страна на фирмата {0}, от страна на клиента {1}", sb1, sb2);
				}
				else
					this.Content_Line1 = String.Format("{0}{1}{2} планирана за {3}, цел {4}, място: {5}", "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - отменена среща", Container.AccountName) : "Отменена среща") : "Отменена среща", Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), Container.MeetingSubject, Container.MeetingPlace);

				this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - отменена среща планирана за {1}, цел {2}</b><br>
                <b>Място на провеждане:</b> {3}<br>
                <b>Участници</b> от страна на фирмата {4}, от страна на клиента {5}<br><br>
                <b>Дневен ред</b><br>
                {6}<br><br>
                <b>Бележки по организацията:</b> {7}<br><br>
                Регистрирана от {8} на {9}</font>",Encode(Container.AccountName), Container.ScheduledOn == null ? "" : Container.ScheduledOn.Value.ToString("dd/MM/yyyy HH:mm"), Encode(Container.MeetingSubject), Encode(Container.MeetingPlace), Encode(sb1.ToString()), Encode(sb2.ToString()), FormatMeetingAgenda(Container), Encode(Container.PreparationComments), Encode(Container.RegisteredByEmployeeName), Container.RegisteredOn.ToShortDateString());
			}
		}

		/// <summary>
		/// Formats a shipment inquiry from its nested ShipmentRequestContainer: the route, an
		/// optional ready-for-pickup date, cargo figures and flags, and the notes for the preview.
		/// </summary>
		private void FormatShipmentRequest(enolasoapclient.AldedorSvc.CRMActionShipmentRequestContainer Container, DailyActionsControlViewTypes ViewType, DailyActionsControlModeTypes ModeType)
		{
			string priorityText = "";
			if (Container.Priority == 3)
			{
				var sel = ActionPriorityLookupItem.GetActionPriorityLookups().Where(p => p.Code == Container.Priority).FirstOrDefault();
				if (sel != null)
					priorityText = String.Format(" <image=warning_16.png><b><color=red> {0}</color></b> ", sel.Name);
			}

			// Each endpoint reads "country, postcode (site)", and an empty postcode or site drops
			// its part. Country "DE" with postcode "10115" and no site gives "DE, 10115". UnNull
			// is used for the emptiness tests.
			string source = String.Format("{0}{1}{2}", Utils.Misc.UnNull(Container.ShipmentRequestContainer.FromCountryCode), Utils.Misc.UnNull(Container.ShipmentRequestContainer.FromPostCode).Length == 0 ? "" : String.Format(", {0}", Container.ShipmentRequestContainer.FromPostCode), Utils.Misc.UnNull(Container.ShipmentRequestContainer.FromSiteName).Length == 0 ? "" : String.Format(" ({0})", Container.ShipmentRequestContainer.FromSiteName));
			string dest = String.Format("{0}{1}{2}", Utils.Misc.UnNull(Container.ShipmentRequestContainer.ToCountryCode), Utils.Misc.UnNull(Container.ShipmentRequestContainer.ToPostCode).Length == 0 ? "" : String.Format(", {0}", Container.ShipmentRequestContainer.ToPostCode), Utils.Misc.UnNull(Container.ShipmentRequestContainer.ToSiteName).Length == 0 ? "" : String.Format(" ({0})", Container.ShipmentRequestContainer.ToSiteName));
			string date = "";
			// The pickup date is shown only when LoadingDateFrom has a value later than
			// DateTime.MinValue.
			if (Container.ShipmentRequestContainer.LoadingDateFrom != null)
            {
				if (Container.ShipmentRequestContainer.LoadingDateFrom.Value > DateTime.MinValue)
				{
					// Only the hour is tested: any time in the 00 hour, such as 00:45, is printed
					// as a date only, while 14:30 prints with its time.
					date = String.Format(" готова за вдигане на {0}", Container.ShipmentRequestContainer.LoadingDateFrom.Value.Hour == 0 ? Container.ShipmentRequestContainer.LoadingDateFrom.Value.ToString("dd/MM/yyyy") : Container.ShipmentRequestContainer.LoadingDateFrom.Value.ToString("dd/MM/yyyy HH:mm"));
				}
			}

			string addData = "";
			// Each of the three yes/no flags is shown in bold when true and plain when false.
			addData = String.Format("ADR: {0}, извънобщностна: {1}, стифируема: {2}", Container.ShipmentRequestContainer.IsAdr ? "<b>да</b>" : "не", Container.ShipmentRequestContainer.NeedsCustomsClearance ? "<b>да</b>" : "не", Container.ShipmentRequestContainer.CanBeStacked ? "<b>да</b>" : "не");
			// Weight uses "### ###.00", so 0.5 prints as ".50" with no leading zero, while
			// volume's "### ##0.00" prints "0.50". Piece counts that are zero are left out
			// entirely. The decimal separator follows the current culture.
			string data = String.Format("тегло {0:### ###.00} кг., обем {1:### ##0.00} куб. м., товарни метри {2:##0.00}{3}{4}{5}, специални условия: {6}", Container.ShipmentRequestContainer.Weight, Container.ShipmentRequestContainer.Volume, Container.ShipmentRequestContainer.Lm, Container.ShipmentRequestContainer.ColliCount == 0 ? "" : String.Format(", колети {0}", Container.ShipmentRequestContainer.ColliCount), Container.ShipmentRequestContainer.EuropalleteCount == 0 ? "" : String.Format(", европалети {0}", Container.ShipmentRequestContainer.EuropalleteCount), Container.ShipmentRequestContainer.NonEuropalleteCount == 0 ? "" : String.Format(", индустриални палети {0}", Container.ShipmentRequestContainer.NonEuropalleteCount), addData);
			if (ViewType == DailyActionsControlViewTypes.TwoLines)
			{
				// Web-origin requests get a " (web) " marker between the type label and the route.
				this.Content_Line1 = String.Format("{0}{1}{2}{3}{4} дестинация {5} - {6}{7}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - запитване за пратка", Container.AccountName) : "Запитване за пратка") : "Запитване за пратка", Container.IsFromWeb ? " (web) " : "", source, dest, date);
				this.Content_Line2 = String.Format("  <b>Данни за пратката:</b> {0}", data);
			}
			else
				this.Content_Line1 = String.Format("{0}{1}{2}{3}{4} дестинация {5} - {6}{7}, данни за пратката: {8}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - запитване за пратка", Container.AccountName) : "Запитване за пратка") : "Запитване за пратка", Container.IsFromWeb ? " (web) " : "", source, dest, date, data);


			// Notes are written back into the record trimmed, with line breaks replaced by <br>;
			// null becomes "".
			Container.ShipmentRequestContainer.Notes = Container.ShipmentRequestContainer.Notes == null ? "" : Container.ShipmentRequestContainer.Notes.Trim().Replace(Environment.NewLine, "<br>");
			string notes = "";
			if (Container.ShipmentRequestContainer.Notes.Length > 0)
			{
				// The stored <br> markers are turned back into line breaks before encoding so they
				// are not escaped, and then converted to <br> again after encoding.
				notes = String.Format("Допълнителни данни<br>{0}<br><br>", Encode(Container.ShipmentRequestContainer.Notes.Replace("<br>", Environment.NewLine)).Replace(Environment.NewLine, "<br>"));
			}
			// Placeholder {6} always receives "". The cargo data and the date go in unencoded
			// because they are built here from numbers, dates and fixed markup.
			this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - запитване за пратка, дестинация {1} - {2}{3}</b><br><br>
                <b>Данни за пратката:</b> {4}<br><br>
                {5}<br><br>
                {6}
                Запитването е регистрирано от {7} на {8}</font><br>",Encode(Container.AccountName), Encode(source), Encode(dest), date, data, notes, "", Encode(Container.RegisteredByEmployeeName), Container.RegisteredOn.ToShortDateString());

		}

		/// <summary>
		/// Formats a complaint. The first line of PreparationComments is its title, the rest its
		/// description, and ExecutionComments lists the actions taken.
		/// </summary>
		private void FormatComplain(enolasoapclient.AldedorSvc.CRMActionComplainContainer Container, DailyActionsControlViewTypes ViewType, DailyActionsControlModeTypes ModeType)
		{
			string comLine1 = "";
			string comLine2 = "";
			string priorityText = "";

			// Same first-line / rest split as the phone formatters, so the description can carry
			// the extra spaces left by splitting CRLF.
			if (Container.PreparationComments.Length > 0)
			{
				if (Container.PreparationComments.Contains(Environment.NewLine))
				{
					comLine1 = Container.PreparationComments.Substring(0, Container.PreparationComments.IndexOf(Environment.NewLine));
					string[] arr = Container.PreparationComments.Split(Environment.NewLine.ToCharArray()).ToArray();
					if (arr.Length > 1)
						comLine2 = string.Join(" ", arr.Skip(1));
				}
				else
					comLine1 = Container.PreparationComments;
			}

			if (Container.Priority == 3)
			{
				var sel = ActionPriorityLookupItem.GetActionPriorityLookups().Where(p => p.Code == Container.Priority).FirstOrDefault();
				if (sel != null)
					priorityText = String.Format(" <image=warning_16.png><b><color=red> {0}</color></b> ", sel.Name);
			}


			if (ViewType == DailyActionsControlViewTypes.TwoLines)
			{
				// Both views start with the same title. TwoLines also adds the description on its
				// own line.
				this.Content_Line1 = String.Format("{0}{1}{2}{3} регистрирано на {4}, {5}", "", priorityText, (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - оплакване", Container.AccountName) : "Оплакване") : "Оплакване", Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"), comLine1);
				this.Content_Line2 = String.Format("  Описание на оплакването: {0}", comLine2);
			}
			else
				this.Content_Line1 = String.Format("{0}{1}{2}{3} регистрирано на {4}, {5}", priorityText, "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - оплакване", Container.AccountName) : "Оплакване") : "Оплакване", Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"), comLine1);



			// The actions-taken text is encoded and its line breaks become <br>. The description
			// comLine2 is already joined with spaces, so it has no breaks left.
			this.PreviewContent = string.Format(@"<font face=""Helvetica"" size=""2""><b>{0} - оплакване регистрирано на {1}, {2}</b><br>
                <b>Описание на оплакването:</b> {3}<br>
                <b>Предприети действия:</b> {4}<br>
                Оплакването е регистрирано от {5} на {6}</font>", Encode(Container.AccountName), Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"),Encode(comLine1), Encode(comLine2), Encode(Container.ExecutionComments).Replace(Environment.NewLine, "<br>"), Encode(Container.RegisteredByEmployeeName), Container.RegisteredOn.ToString("dd/MM/yyyy HH:mm"));
		}

		/// <summary>
		/// Formats incoming and outgoing emails in the same way. Direction is not shown here;
		/// ToString is where incoming and outgoing are told apart.
		/// </summary>
		private void FormatEmail(enolasoapclient.AldedorSvc.CRMActionContactContainer Container, DailyActionsControlViewTypes ViewType, DailyActionsControlModeTypes ModeType)
		{
			if (ViewType == DailyActionsControlViewTypes.TwoLines)
			{
				// The title uses ReceivedAt, which Format also copies into OrderByDate, plus the
				// From and To values; in TwoLines the subject goes on Content_Line2.
				this.Content_Line1 = String.Format("{0}{1}{2} от дата {3}, от {4} до {5}", "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>": "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - email", Container.AccountName) : "Email") : "Email", Container.ReceivedAt.ToString("dd/MM/yyyy HH:mm"), Container.From, Container.To);
				this.Content_Line2 = String.Format("  Тема: {0}", Container.Subject);
			}
			else
				this.Content_Line1 = String.Format("{0}{1}{2} от дата {3}, от {4} до {5}, тема {6}", "", (Container.AttachmentsCount > 0) ? "<image=Attachments;size=20,20>" : "", (ModeType == DailyActionsControlModeTypes.All) ? (Container.CRMParentActionId == 0 ? String.Format("{0} - email", Container.AccountName) : "Email") : "Email", Container.ReceivedAt.ToString("dd/MM/yyyy HH:mm"), Container.From, Container.To, Container.Subject);


			// The mail body is assigned as stored, with no encoding or template, unlike every
			// other preview.
			this.PreviewContent = Container.MailBody;
		}



		/// <summary>
		/// Renders the agenda as an HTML table with a number column and a text column. It returns
		/// "" when there is no agenda or the agenda is empty.
		/// </summary>
		private string FormatMeetingAgenda(enolasoapclient.AldedorSvc.CRMActionMeetingContainer Container)
		{
			StringBuilder sb1 = new StringBuilder();
			if (Container.Agenda != null && Container.Agenda.Count > 0)
			{
				sb1.AppendFormat(@"<table border=1; cellpadding = 0; cellspacing = 0; style=""width:50%; font-family: 'Helvetica'; font-size: 80%;"">
                      <tr>
                        <td style=""width:40px"">№</td>
                        <td></td> 
                      </tr>");
				foreach (var ag in Container.Agenda)
				{
					// Each item's Text is trimmed and written back into the record, with null
					// becoming "".
					ag.Text = ag.Text == null ? "" : ag.Text.Trim();
					// Rendering stops at the first empty item, so items after it are not shown
					// even if they have text. The closing table tag is still added.
					if (ag.Text.Length == 0)
						break;
					sb1.AppendFormat(@"<tr>
                        <td>{0}</td>
                        <td>{1}</td> 
                    </tr>", ag.PorNo, Encode(ag.Text));
				}
				sb1.AppendFormat(@"</table>");
			}

			return sb1.ToString();
		}

		/// <summary>
		/// Renders the meeting decisions as a four-column table of number, decision, assignee and
		/// due date. It returns "" when there are no conclusions.
		/// </summary>
		private string FormatMeetingConclusions(enolasoapclient.AldedorSvc.CRMActionMeetingContainer Container)
		{
			StringBuilder sb1 = new StringBuilder();
			if (Container.Conclusions != null && Container.Conclusions.Count > 0)
			{
				sb1.AppendFormat(@"<table border=1; cellpadding = 0; cellspacing = 0; style=""width:70%; font-family: 'Helvetica'; font-size: 80%;"">
                      <tr>
                        <td style=""width:40px"">№</td>
                        <td style=""width:60%"">Решение</td> 
                        <td style=""width:20%"">Отговорник</td> 
                        <td style=""width:20%"">Срок</td> 
                      </tr>");
				foreach (var ag in Container.Conclusions)
				{
					// As with the agenda, Item is trimmed in place, and the first empty item ends
					// the table.
					ag.Item = ag.Item == null ? "" : ag.Item.Trim();
					if (ag.Item.Length == 0)
						break;
					// AssignedTo goes through Convert.ToString before encoding, so a null assignee
					// gives an empty cell. DueDate uses its default string form for the current
					// culture.
					sb1.AppendFormat(@"<tr>
                        <td>{0}</td>
                        <td>{1}</td> 
                        <td>{2}</td> 
                        <td>{3}</td> 
                    </tr>", ag.PorNo, Encode(ag.Item), Encode(System.Convert.ToString(ag.AssignedTo)), ag.DueDate);
				}
				sb1.AppendFormat(@"</table>");
			}

			return sb1.ToString();
		}

		/// <summary>
		/// WebUtility.HtmlEncode escapes characters such as &lt; &gt; &amp; and quotes. Null or
		/// empty input comes back unchanged, and string.Format prints null as empty.
		/// </summary>
		private static string Encode(string text)
		{
			return System.Net.WebUtility.HtmlEncode(text);
		}




		/// <summary>
		/// Gives a short caption that depends only on the record type and a few fields; it does not
		/// use the computed display properties. Unrecognised types give "".
		/// </summary>
		public override string ToString()
		{
			if (Container is enolasoapclient.AldedorSvc.CRMActionContactContainer contactContainer)
			{
				return ToStringContactContainer( );

			}
			else if (Container is enolasoapclient.AldedorSvc.CRMActionMeetingContainer meetingContainer)
			{
				return ToStringMeetingContainer();
			}
			else if (Container is enolasoapclient.AldedorSvc.CRMActionShipmentRequestContainer shipmentContainer)
			{
				return ToStringShipmentRequestContainer();
			}
			else if (Container is enolasoapclient.AldedorSvc.CRMActionComplainContainer complainContainer)
			{
				return ToStringComplainContainer();

			}
			else
				return "";
		}

		/// <summary>
		/// Picks the caption by ContactType: emails show From and To, and phone calls show the
		/// account name. Other contact types return "".
		/// </summary>
		string ToStringContactContainer()
        {
			enolasoapclient.AldedorSvc.CRMActionContactContainer contactContainer = (Container as enolasoapclient.AldedorSvc.CRMActionContactContainer);
			if (contactContainer == null)
				return "";
			if (contactContainer.ContactType == enolasoapclient.AldedorSvc.CRMActionContactType.IncomingEmail)
				return string.Format( @"входящ e-mail от {0} до {1}", contactContainer.From, contactContainer.To);
			if (contactContainer.ContactType == enolasoapclient.AldedorSvc.CRMActionContactType.OutgoingEmail)
				return string.Format(@"изходящ e-mail от {0} до {1}", contactContainer.From, contactContainer.To);

			if (contactContainer.ContactType == enolasoapclient.AldedorSvc.CRMActionContactType.IncomingPhone)
				return string.Format(@"входящ разговор с клиент {0}", contactContainer.AccountName);
			if (contactContainer.ContactType == enolasoapclient.AldedorSvc.CRMActionContactType.OutgoingPhone)
				return string.Format(@"изходящ разговор с клиент {0}", contactContainer.AccountName);
			return "";
		}

		/// <summary>
		/// Scheduled meetings get a planned-meeting caption; every other status gets the plain
		/// meeting caption.
		/// </summary>
		string ToStringMeetingContainer()
        { 
			enolasoapclient.AldedorSvc.CRMActionMeetingContainer meetingContainer = (Container as enolasoapclient.AldedorSvc.CRMActionMeetingContainer);
			if (meetingContainer == null)
				return "";
			if (meetingContainer.Status == enolasoapclient.AldedorSvc.CRMActionStatusTypes.Scheduled)
				return string.Format(@"планирана среща с клиент {0}", meetingContainer.AccountName);
			return string.Format(@"среща с клиент {0}", meetingContainer.AccountName);
		}

		/// <summary>
		/// One caption for every shipment request, naming the account.
		/// </summary>
		string ToStringShipmentRequestContainer()
		{
			enolasoapclient.AldedorSvc.CRMActionShipmentRequestContainer shipmentContainer = (Container as enolasoapclient.AldedorSvc.CRMActionShipmentRequestContainer);
			if (shipmentContainer == null)
				return "";
			return string.Format(@"запитване от клиент {0}", shipmentContainer.AccountName);
		}
		/// <summary>
		/// One caption for every complaint, naming the account.
		/// </summary>
		string ToStringComplainContainer()
		{
			enolasoapclient.AldedorSvc.CRMActionComplainContainer complainContainer = (Container as enolasoapclient.AldedorSvc.CRMActionComplainContainer);
			if (complainContainer == null)
				return "";
			return string.Format(@"оплакване от клиент {0}", complainContainer.AccountName);
		}

		#endregion Methods

		#region Functions


		/// <summary>
		/// Wraps each record in a new view with the same view, mode, form and role settings,
		/// keeping input order. Formatting happens inside each constructor, and a null Items list
		/// throws at the foreach.
		/// </summary>
		public static List<CrmActionView> Convert(List<enolasoapclient.AldedorSvc.CRMActionContainer> Items, DailyActionsControlViewTypes ViewType, DailyActionsControlModeTypes ModeType, IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
		{
			List<CrmActionView> ret = new List<CrmActionView>();
			foreach (var o in Items)
			{
				ret.Add(new CrmActionView(MainForm, Role, o, ViewType, ModeType));
			}

			return ret;
		}

		#endregion Functions
	}
}
