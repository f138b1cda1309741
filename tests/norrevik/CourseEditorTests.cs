/*
 * Drives NE_CourseEditor01 and the course manager's edit action by calling their private handlers
 * through reflection, then reads the server store back. The first test creates a course with the
 * line's defaults, and the second saves twice from one editor. The third picks a carrier that has
 * a default payment condition, and the fourth saves an existing course without changes. Together
 * they check that the editor goes on with the course the server returned and that fields the user
 * did not touch are kept.
 */
using System;
using System.Linq;
using System.Reflection;
using enolasoapclient.AldedorSvc;
using norrevik.NE.BrirenexManager.CourseManager.CourseEditors;
using welnerio.NE;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's road courses: a course created on a line through its editor, as the route
    /// planner's lanes create one, is stored with the line's defaults, and the editor goes on with the course the server answered.
    /// </summary>
    public class NorrevikCourseEditorTests
    {
        [Fact]
        public void NewCourseIsStoredWithTheDefaultHirePeriod()
        {
            using (var server = new StandInServer())
            {
                var context = new StartupContext { MainForm = server.MainForm, Role = server.Role };
                var line = new NE_McoBrirenexLine { LineCode = "BG-DE", LineName = "България - Германия" };
                // The course has no CourseId; the values given here are ones the assertions expect
                // to survive the save, such as HiredWeight 24000.
                var course = new RoadCourseContainer { HiredAll = true, HiredWeight = 24000m, PaymentConditionCode = "04" };

                using (var editor = new NE_CourseEditor01(context, line, course))
                {
                    // A container without a course id opens the editor in create mode, which its
                    // title shows.
                    Assert.StartsWith("Създаване на курс", editor.Text);
                    typeof(NE_CourseEditor01).GetMethod("btnSaveAndExit_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(editor, new object[] { null, null });

                    Assert.Empty(server.Errors);
                    Assert.True(editor.IsCourseSaved);
                    var stored = server.Store.Items(typeof(RoadCourseContainer)).Cast<RoadCourseContainer>().Single();
                    // The editor goes on with the course the server answered.
                    Assert.NotSame(course, editor.GetRoadCourse());
                    Assert.NotEqual(0, stored.CourseId);
                    Assert.Equal(stored.CourseId, editor.GetRoadCourse().CourseId);
                    Assert.Equal(2, stored.BrirenexModuleId);
                    // The hire period runs from today to 14 days later, for example today plus
                    // AddDays(14) as the end date.
                    Assert.Equal(DateTime.Today, stored.HiredBegDate);
                    Assert.Equal(DateTime.Today.AddDays(14), stored.HiredEndDate);
                    Assert.Equal(24000m, stored.HiredWeight);
                }
            }
        }

        [Fact]
        public void EditAfterASaveInTheSameEditorIsSaved()
        {
            using (var server = new StandInServer())
            {
                var context = new StartupContext { MainForm = server.MainForm, Role = server.Role };
                var line = new NE_McoBrirenexLine { LineCode = "BG-DE", LineName = "България - Германия" };

                // The course starts with RegPlate1 "CA1234AB", which the second save must replace.
                using (var editor = new NE_CourseEditor01(context, line, new RoadCourseContainer { RegPlate1 = "CA1234AB" }))
                {
                    Action<string> call = name => typeof(NE_CourseEditor01).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(editor, new object[] { null, null });
                    var courseBS = (System.Windows.Forms.BindingSource)typeof(NE_CourseEditor01)
                        .GetField("courseBS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
                    // init_Tick is run first, as the editor's timer would run it, before any save.
                    call("init_Tick");
                    call("btnSave_ItemClick");
                    // The user's next edit goes into what the editors are bound to.
                    ((RoadCourseContainer)courseBS.Current).RegPlate1 = "CB1234XX";
                    // Single() on the stored courses shows the second save updated the course from
                    // the first save rather than adding another.
                    call("btnSave_ItemClick");

                    Assert.Empty(server.Errors);
                    var stored = server.Store.Items(typeof(RoadCourseContainer)).Cast<RoadCourseContainer>().Single();
                    Assert.Equal("CB1234XX", stored.RegPlate1);
                }
            }
        }

        [Fact]
        public void AnotherCarrierBringsItsPaymentConditions()
        {
            using (var server = new StandInServer())
            {
                // Company 2 is the company the select form's search finds and returns as the
                // carrier.
                server.Store.Save(new CompanyContainer { SubjectId = 2, Name = "Алфа Транс ЕООД" });
                var context = new StartupContext { MainForm = server.MainForm, Role = server.Role };
                var line = new NE_McoBrirenexLine { CompanyId = 1, LineCode = "BG-DE", LineName = "България - Германия" };

                using (var editor = new NE_CourseEditor01(context, line, new RoadCourseContainer()))
                {
                    Action<string> call = name => typeof(NE_CourseEditor01).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(editor, new object[] { null, null });
                    call("init_Tick");
                    // The carrier the user chooses has a default payment condition.
                    server.Store.Save(new TransportPaymentCondition { Code = "P30", Name = "30 дни отложено плащане", IsDefault = true });
                    // btnSearch_Click is declared on the select form's base type, so it is looked
                    // up on BaseType; the form is then accepted with OK.
                    using (Dialogs.OnShown<welnerio.CommonForms.SelectCompanyForm>(f =>
                    {
                        f.GetType().BaseType.GetMethod("btnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                        f.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }))
                    {
                        call("carrierEdit_ButtonClick");
                    }

                    Assert.Empty(server.Errors);
                    Assert.Equal(2, editor.GetRoadCourse().CarrierId);
                    // The carrier's default payment condition P30 replaces the course's empty one.
                    Assert.Equal("P30", editor.GetRoadCourse().PaymentConditionCode);
                }
            }
        }

        [Fact]
        public void AnExistingCourseKeepsItsHireTypeWhenSaved()
        {
            using (var server = new StandInServer())
            using (var form = new System.Windows.Forms.Form())
            {
                server.Store.Save(new NE_CourseDTO { CourseId = 301, CarrierName = "Карго Транс ЕООД" });
                // The stored course is Owned; saving it unchanged must keep that hire type and its
                // plate.
                server.Store.Save(new RoadCourseContainer { CourseId = 301, HireType = RoadCourseHireTypes.Owned, RegPlate1 = "CA1234AB" });
                var context = new StartupContext { MainForm = server.MainForm, Role = server.Role };
                var service = new welnerio.Services.BrirenexService(server.MainForm, server.Role);
                // The manager lists courses through a select function that asks for status "new".
                var courses = new norrevik.NE.BrirenexManager.CourseManager.NE_CourseManagerControl(context, () => service.NE_CoursesSelect(new NE_CoursesSelectReq { StatusCodes = new System.Collections.Generic.List<string> { "new" } }), null);
                form.Controls.Add(courses);
                form.Show();
                courses.SetLine(new NE_McoBrirenexLine { LineCode = "BG-DE", LineName = "България - Германия" });

                // The user opens the course in its editor and saves it unchanged.
                var answer = Dialogs.OnShown<NE_CourseEditor01>(editor => typeof(NE_CourseEditor01)
                    .GetMethod("btnSaveAndExit_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, null }));
                // Edit opens the editor modally; the OnShown handler saves and exits it, and
                // disposing answer afterwards stops the watcher.
                typeof(norrevik.NE.BrirenexManager.CourseManager.NE_CourseManagerControl).GetMethod("btnEditCourse_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(courses, new object[] { null, null });
                answer.Dispose();

                Assert.Empty(server.Errors);
                var stored = server.Store.Items(typeof(RoadCourseContainer)).Cast<RoadCourseContainer>().Single();
                Assert.Equal("CA1234AB", stored.RegPlate1);
                Assert.Equal(RoadCourseHireTypes.Owned, stored.HireType);
            }
        }
    }
}
