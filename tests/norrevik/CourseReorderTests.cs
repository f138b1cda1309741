/*
 * Drives the course manager control on a real form. The course editor is opened through the
 * control's private click handler. A callback registered for when that editor is shown does the
 * work: it reads the bundle's shipments binding source, selects both grid rows and invokes the
 * DOWN button handler while the console is redirected. The shipments are seeded with OrderInCourse
 * 2 for 101 and 1 for 102, so the expected order 102, 101 shows that the list follows that field
 * rather than the ids or the save order. The command name written to the console shows which
 * server call the move made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using norrevik.NE.BrirenexManager.CourseManager;
using norrevik.NE.BrirenexManager.CourseManager.CourseEditors;
using welnerio.NE;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's course reorder: "Пренареждане" on a course lists its shipments in the course's order, and a shipment moved down
    /// is sent to the server by its course link.
    /// </summary>
    public class NorrevikCourseReorderTests
    {
        /// <summary>
        /// Looks up a private instance field on the owner's own runtime type only, so a field
        /// declared only on a base class is not found by this helper.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ReorderListsTheCourseShipmentsInOrderAndMovesOneDown()
        {
            using (var server = new StandInServer())
            using (var form = new Form())
            {
                server.Store.Save(new NE_CourseDTO { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД", Destinations = new List<RoadCourseDestinationContainer>(), Lups = new List<RoadCourseLupContainer>() });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, customer_name = "Алфа ООД", CourseLinkId = 201, OrderInCourse = 2, weight = 1200m });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, customer_name = "Бета АД", CourseLinkId = 201, OrderInCourse = 1, weight = 800m });
                var service = new welnerio.Services.BrirenexService(server.MainForm, server.Role);
                var courses = new NE_CourseManagerControl(new StartupContext { MainForm = server.MainForm, Role = server.Role }, () => service.NE_CoursesSelect(new NE_CoursesSelectReq { StatusCodes = new List<string> { "new" } }), null) { Dock = DockStyle.Fill };
                form.Controls.Add(courses);
                form.Show();
                courses.Rfl();

                int[] listed = null;
                int[] selected = null;
                var calls = new StringWriter();
                var console = Console.Out;
                // The user moves the first shipment down with its row's DOWN button, then closes the dialog.
                var answer = Dialogs.OnShown<NE_CourseEditor2>(editor =>
                {
                    var bundle = editor.Controls.OfType<NE_CourseBundle5Control>().Single();
                    var shipments = (BindingSource)Field(bundle, "shipmentsBS");
                    // The shipments may arrive after the editor is shown, so both seeded rows are
                    // waited for before their order is read.
                    server.WaitFor(() => shipments.Count == 2);
                    listed = shipments.Cast<NE_Shipment02DTO>().Select(s => s.shipment_id).ToArray();
                    // Both rows selected: the bundle hands out the selected shipments.
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(bundle, "courseShipmentsView");
                    view.SelectRow(0);
                    view.SelectRow(1);
                    IEnumerable<object> picked = bundle.GetSelected();
                    selected = picked.OfType<NE_Shipment02DTO>().Select(s => s.shipment_id).ToArray();
                    var upDown = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)Field(bundle, "upDownEdit");
                    // Output is captured only around the button click, so the log holds just the
                    // commands the move caused. The original writer is put back before the editor
                    // closes.
                    Console.SetOut(calls);
                    // The DOWN button is picked from the edit's buttons by its Tag and passed in
                    // the event args as a press would pass it. The sender is null.
                    typeof(NE_CourseBundle5Control).GetMethod("upDownEdit_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(bundle, new object[] { null, new ButtonPressedEventArgs(upDown.Buttons.Cast<EditorButton>().Single(b => "DOWN".Equals(b.Tag))) });
                    Console.SetOut(console);
                    editor.Close();
                });
                // This handler opens the editor; the callback registered above runs while the
                // editor is shown and closes it, so the assertions below see the values it
                // recorded.
                typeof(NE_CourseManagerControl).GetMethod("btnEditCourse2_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(courses, new object[] { null, null });
                answer.Dispose();

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 102, 101 }, listed);
                Assert.Equal(new[] { 102, 101 }, selected);
                Assert.Contains("MoveShipmentLinkDn", calls.ToString());
            }
        }
    }
}
