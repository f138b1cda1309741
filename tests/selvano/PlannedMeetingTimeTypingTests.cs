/*
 * Types a date and time into the planned meeting editor's date picker one character at a time by
 * raising the protected key handlers. It records what the picker shows and saves the meeting
 * through the controller. It then checks the shown text and the stored ScheduledOn against the
 * same moment.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using selvano.Controllers.Actions;
using Xunit;

namespace tests
{
    /// <summary>
    /// selvano's planned meeting (and the planned call's editor): its "Дата и час" shows the date with its time, and
    /// a date and time typed there is the one the meeting is saved with.
    /// </summary>
    public class PlannedMeetingTimeTypingTests
    {
        static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Fact]
        public void ATypedTimeIsShownAndSaved()
        {
            using (var server = new StandInServer())
            {
                var config = new CrmManagerConfig { CrmSetId = 1 };
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectName = "Марица Транс ЕООД" });
                string shown = null;

                using (Dialogs.OnShown<selvano.Meeting.MeetingPlannedEditorForm>(form =>
                {
                    var picker = form.Controls.Find("ScheduledOnEdit", true).Single().Controls.OfType<DateTimePicker>().Single();
                    foreach (char c in "21/12/2026 9:05")
                    {
                        // Digits map to D0 plus the digit, so '9' gives D9, and a space gives
                        // Space. Every other character, here '/' and ':', is sent as OemQuestion.
                        var key = char.IsDigit(c) ? Keys.D0 + (c - '0') : c == ' ' ? Keys.Space : Keys.OemQuestion;
                        Raise(picker, "OnKeyDown", new KeyEventArgs(key));
                        Raise(picker, "OnKeyPress", new KeyPressEventArgs(c));
                        Raise(picker, "OnKeyUp", new KeyEventArgs(key));
                    }
                    // Read before "Запис" is pressed, while the form is still open.
                    shown = picker.Text;
                    ((DevExpress.XtraEditors.BaseEdit)form.Controls.Find("MeetingSubjectEdit", true).Single()).EditValue = "Годишен договор";
                    form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Запис").PerformClick();
                }))
                {
                    new MeetingController(server.MainForm, server.Role).CreatePlannedMeeting(config, 3);
                }

                Assert.Empty(server.Errors);
                // The "/" in the format is the current culture's date separator, so the expected
                // text depends on the machine's culture. HH pads the typed 9 to 09.
                Assert.Equal(new DateTime(2026, 12, 21, 9, 5, 0).ToString("dd/MM/yyyy HH:mm"), shown);
                var at = server.Store.Items(typeof(CRMActionMeetingContainer)).Cast<CRMActionMeetingContainer>().Single().ScheduledOn.Value;
                // Seconds and milliseconds are dropped before comparing, so a stored 09:05:37.250
                // becomes 09:05:00.
                Assert.Equal(new DateTime(2026, 12, 21, 9, 5, 0), at.AddSeconds(-at.Second).AddMilliseconds(-at.Millisecond));
            }
        }
    }
}
