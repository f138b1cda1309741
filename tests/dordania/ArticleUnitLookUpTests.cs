/*
 * Opens the editor on an article whose SKU group has the units "pce" and "box", with empty WEIGHT
 * and VOLUME groups. Enter is sent twice through ProcessDialogKey of the look-up's inner ComboBox,
 * the first time with its list dropped down and "box" selected. The first Enter must keep the form
 * open and save nothing; the second must save the article with "box".
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The new-article editor (dordania.Editors.ArticleEditorForm02): Enter in the unit look-up's open list only takes the
    /// chosen unit (the form stays open), and the unit chosen, not the editor's default "pce", is the saved article's.
    /// </summary>
    public class ArticleUnitLookUpTests
    {
        [Fact]
        public void TheUnitChosenWithEnterIsSavedAndEnterDoesNotPressOk()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new MeasurementUnitGroupContainer
                {
                    MeasurementUnitGroupId = "SKU", Name = "SKU",
                    Items = new List<MeasurementUnitContainer>
                    {
                        new MeasurementUnitContainer { MeasurementUnitId = "pce", Name = "брой" },
                        new MeasurementUnitContainer { MeasurementUnitId = "box", Name = "кашон" },
                    },
                });
                foreach (var group in new[] { "WEIGHT", "VOLUME" })
                    server.Store.Save(new MeasurementUnitGroupContainer { MeasurementUnitGroupId = group, Name = group, Items = new List<MeasurementUnitContainer>() });
                var article = new ArticleContainer { Code = "C-310", Name = "Сок 1 л" };
                using (var form = new dordania.Editors.ArticleEditorForm02(server.MainForm, server.Role, article, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig()))
                {
                    form.Show();
                    var units = Private.Get<BindingSource>(form, "mainMuLookupBindingSource");
                    // Waits for both SKU units to reach the look-up's source before the list is
                    // used.
                    server.WaitFor(() => units.Count == 2);
                    var list = Private.Get<DevExpress.XtraEditors.LookUpEdit>(form, "MeasurementUnitIdTextEdit").Controls.OfType<ComboBox>().Single();
                    list.Focus();
                    // Lets the focus change be handled before any key is sent.
                    Application.DoEvents();

                    // The user opens the list, goes down to "кашон" and presses Enter.
                    list.DroppedDown = true;
                    // Index 1 is "box", the second unit saved.
                    list.SelectedIndex = 1;
                    // Control.ProcessDialogKey is protected and passes unhandled keys on to the
                    // parent, which is how Return could reach the form's OK.
                    typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { Keys.Return });
                    Application.DoEvents();
                    Assert.True(form.Visible && form.DialogResult == DialogResult.None, "Enter in the list pressed OK");
                    Assert.Empty(server.Store.Items(typeof(ArticleContainer)));

                    // Enter again, with the list closed, is the form's OK.
                    typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { Keys.Return });
                    Application.DoEvents();
                }

                Assert.Empty(server.Errors);
                // The saved MeasurementUnitId is the unit's id, not its Name.
                Assert.Equal("box", server.Store.Items(typeof(ArticleContainer)).Cast<ArticleContainer>().Single(a => a.Code == "C-310").MeasurementUnitId);
            }
        }
    }
}
