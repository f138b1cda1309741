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
                var course = new RoadCourseContainer { HiredAll = true, HiredWeight = 24000m, PaymentConditionCode = "04" };

                using (var editor = new NE_CourseEditor01(context, line, course))
                {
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

                using (var editor = new NE_CourseEditor01(context, line, new RoadCourseContainer { RegPlate1 = "CA1234AB" }))
                {
                    Action<string> call = name => typeof(NE_CourseEditor01).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(editor, new object[] { null, null });
                    var courseBS = (System.Windows.Forms.BindingSource)typeof(NE_CourseEditor01)
                        .GetField("courseBS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
                    call("init_Tick");
                    call("btnSave_ItemClick");
                    // The user's next edit goes into what the editors are bound to.
                    ((RoadCourseContainer)courseBS.Current).RegPlate1 = "CB1234XX";
                    call("btnSave_ItemClick");

                    Assert.Empty(server.Errors);
                    var stored = server.Store.Items(typeof(RoadCourseContainer)).Cast<RoadCourseContainer>().Single();
                    Assert.Equal("CB1234XX", stored.RegPlate1);
                }
            }
        }
    }
}
