/*
 * Saves three unit groups after the editor has been built, then runs its private Startup_Tick and
 * checks that each unit look-up's binding source lists the unit codes of its own group, in saved
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The new-article editor (dordania.Editors.ArticleEditorForm02): each unit look-up lists the units of the group it asks for.
    /// </summary>
    public class DordaniaArticleUnitGroupsTests
    {
        private static MeasurementUnitGroupContainer Group(string id, params string[] units)
        {
            // The group's id and name, and each unit's id, code and name, all take the same
            // string, so a code identifies its unit.
            return new MeasurementUnitGroupContainer { MeasurementUnitGroupId = id, Name = id, Items = units.Select(u => new MeasurementUnitContainer { MeasurementUnitId = u, Code = u, Name = u }).ToList() };
        }

        private static IEnumerable<string> Units(object form, string bindingSource)
        {
            // Reads the unit codes from the form's private binding source, in the order the source
            // holds them.
            return Private.Get<BindingSource>(form, bindingSource).Cast<MeasurementUnitContainer>().Select(u => u.Code);
        }

        [Fact]
        public void EachUnitLookupListsItsOwnGroup()
        {
            using (var server = new StandInServer())
            using (var form = new dordania.Editors.ArticleEditorForm02(server.MainForm, server.Role, new ArticleContainer(), new WmsWarehouseConfig(), new WmsWarehouseRoleConfig()))
            {
                server.Store.Save(Group("SKU", "BR", "PAL"));
                server.Store.Save(Group("WEIGHT", "KG"));
                server.Store.Save(Group("VOLUME", "M3", "L"));

                // The groups were saved after the form was built, so the look-ups are expected to
                // be filled by this tick.
                Private.Call(form, "Startup_Tick", null, EventArgs.Empty);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "BR", "PAL" }, Units(form, "mainMuLookupBindingSource"));
                Assert.Equal(new[] { "KG" }, Units(form, "weightMuLookupBindingSource"));
                // "M3" comes before "L" because that is the order they were saved in the VOLUME
                // group.
                Assert.Equal(new[] { "M3", "L" }, Units(form, "volumeMuLookupBindingSource"));
            }
        }
    }
}
