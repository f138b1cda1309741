/*
 * Edits a scheduler appointment's subject, start, end and description in a small dialog. The
 * fields are filled from the appointment when the form is built. The appointment changes only when
 * OK passes the time check, and Cancel leaves it as it was.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano
{
    /// <summary>
    /// The planner's editor of one appointment: subject, start, end and description; OK writes them back
    /// to the appointment.
    /// </summary>
    public class AppointmentEditForm : XtraForm
    {
        Appointment appointment;
        TextEdit subjectEdit;
        DateTimePicker startEdit;
        DateTimePicker endEdit;
        MemoEdit descriptionEdit;

        public AppointmentEditForm(SchedulerControl Control, Appointment Appointment, IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config)
        {
            appointment = Appointment;

            Text = "Среща в календара";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(440, 300);

            var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, Height = 110, Padding = new Padding(6) };
            subjectEdit = new TextEdit { Width = 300, Text = appointment.Subject };
            startEdit = new DateTimePicker { Width = 200, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Value = appointment.Start };
            endEdit = new DateTimePicker { Width = 200, Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Value = appointment.End };
            table.Controls.Add(new LabelControl { Text = "Тема" });
            table.Controls.Add(subjectEdit);
            table.Controls.Add(new LabelControl { Text = "Начало" });
            table.Controls.Add(startEdit);
            table.Controls.Add(new LabelControl { Text = "Край" });
            table.Controls.Add(endEdit);
            descriptionEdit = new MemoEdit { Dock = DockStyle.Fill, Text = appointment.Description };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "OK" };
            btnOk.Click += new EventHandler(btnOk_Click);
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            // The description box fills the space, so it is added first and WinForms docks it
            // after the table above and the buttons below.
            Controls.Add(descriptionEdit);
            Controls.Add(table);
            Controls.Add(buttons);
            CancelButton = btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An end equal to the start passes. An end of 09:30 with a start of 10:00 shows the
            // warning and keeps the form open with nothing written.
            if (endEdit.Value < startEdit.Value)
            {
                XtraMessageBox.Show("Краят е преди началото", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // All four values are written together only after the check, so a rejected entry never
            // changes the appointment.
            appointment.Subject = subjectEdit.Text;
            appointment.Start = startEdit.Value;
            appointment.End = endEdit.Value;
            appointment.Description = descriptionEdit.Text;
            // Setting DialogResult closes the modal form and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
