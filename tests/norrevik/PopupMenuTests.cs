/*
 * Seeds one air shipment with id 301, plus the line and branding configs the air window loads,
 * opens AirtransportManagerForm and checks its row menu. Once shipments are bound and a profile is
 * chosen, the non-public menu button handler is invoked to open the menu, and the items are read
 * from the ContextMenuStrip held in the PopupMenu's shown field. Clicking the cancel item under
 * the additional-actions entry, with Console output captured and Dialogs.Answer given
 * DialogResult.Yes, must write a line containing ShipmentControl CANCEL.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.Airtransport;
using welnerio.NE;
using Xunit;

namespace tests
{
    /// <summary>
    /// A shipment window's row menu (several row actions are reached only through these
    /// menus): the air window's menu, as its designer fills it, lists its items and sub-menus, and a
    /// sub-menu's item runs its action.
    /// </summary>
    public class NorrevikPopupMenuTests
    {
        /// <summary>
        /// Searches the runtime type and then its base types until one declares the name; if none
        /// does, f stays null and GetValue throws NullReferenceException instead of returning a
        /// default.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            FieldInfo f = null;
            for (var t = owner.GetType(); t != null && f == null; t = t.BaseType)
                f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)f.GetValue(owner);
        }

        /// <summary>The first line of a menu item's caption.</summary>
        private static string Caption(ToolStripItem item)
        {
            // Split keeps only the text before the first '\n', so items are compared by that first
            // line; a caption without a line break comes back whole.
            return item.Text.Split('\n')[0];
        }

        [Fact]
        public void AirShipmentRowMenuListsItsItemsAndItsSubMenuCancelsTheShipment()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new NE_BrirenexRoleConfig { Lines = new List<NE_McoBrirenexLine> { new NE_McoBrirenexLine
                {
                    LineCode = "BG-DE",
                    LineName = "България - Германия",
                    SelectorsInfo = new List<SelectorsInfoItem> { new SelectorsInfoItem { SelectorType = "SHIPMENTS LIST", Tag1 = "SOF" } },
                    ShipmentTemplates = new List<ShipmentDestination>(),
                    EDIProfiles = new List<EDIProfile>()
                } } });
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                server.Store.Save(new Sg
                {
                    ShipmentId = 301,
                    Main = new Main { ShipmentIndex = "", CustomerName = "Алфа ООД", ConsignorName = "", ConsigneeName = "", Incoterms = "", IncotermsCountryCode = "", IncotermsPlace = "" },
                    Lp = new Lp { CountryCode = "BG", PostCode = "1000", SiteName = "София", AddressComment = "", OwnerName = "" },
                    Up = new Up { CountryCode = "DE", PostCode = "60549", SiteName = "Франкфурт", AddressComment = "", OwnerName = "" },
                    Memo = new Memo { LpContacts = "", LpContactPhones = "", LpContactEmails = "", UpContacts = "", UpContactPhones = "", UpContactEmails = "", Ups = new List<SpUp>() },
                    Ref = new Ref { References = new List<SpRef>() },
                    Fin = new Fin(),
                    Customs = new SgCustoms(),
                    Tugs = new SpTugs { Items = new List<SpTug>() }
                });
                server.Store.Save(new NE_Shipment03DTO { shipment_id = 301, customer_name = "Алфа ООД", MAWB = "176-12345675" });
                // Id 301 is saved both as the air row DTO with its MAWB and as a shipment
                // container in Register status.
                server.Store.Save(new ShipmentContainer { ShipmentId = 301, ShipmentIndex = "0002-Air|^", Status = ShipmentStatusTypes.Register });
                using (var form = new AirtransportManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    // The menu is opened only after both conditions hold: at least one row in
                    // shipmentsBS and a non-null profile value in beProfileEdit.
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsBS").Count > 0 && Field<DevExpress.XtraBars.BarEditItem>(form, "beProfileEdit").EditValue != null);

                    // The row's menu button opens the menu, as a right click on the row does.
                    typeof(AirtransportManagerForm).GetMethod("menuEdit_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                    var menu = Field<DevExpress.XtraBars.PopupMenu>(form, "shipmentsMenu");
                    // shown is a field of the PopupMenu itself, read through the same reflection
                    // helper.
                    var shown = Field<ContextMenuStrip>(menu, "shown");
                    var additional = shown.Items.OfType<ToolStripMenuItem>().Single(i => Caption(i) == "Допълнителни действия");
                    // Single throws if the caption is missing or repeated, so both lookups also
                    // check that each caption appears exactly once.
                    var cancel = additional.DropDownItems.OfType<ToolStripMenuItem>().Single(i => Caption(i) == "Анулиране");

                    var calls = new StringWriter();
                    var console = Console.Out;
                    // Console output goes to the StringWriter only while the click runs, and the
                    // finally block restores the previous writer even if the click or the dialog
                    // handling throws.
                    Console.SetOut(calls);
                    try { Dialogs.Answer(() => cancel.PerformClick(), DialogResult.Yes); }
                    finally { Console.SetOut(console); }
                    // The popup is closed before the assertions, which read the items and output
                    // already captured.
                    menu.HidePopup();

                    Assert.Empty(server.Errors);
                    // Captions are compared in order, so both the set and the order of the
                    // designer's top-level items are checked.
                    Assert.Equal(new[] { "Нова", "Копиране", "Редактиране", "График", "Потвърждаване на заявката", "Допълнителни действия", "Документи" }, shown.Items.Cast<ToolStripItem>().Select(Caption));
                    Assert.Equal(new[] { "Приключване", "Анулиране" }, additional.DropDownItems.Cast<ToolStripItem>().Select(Caption));
                    Assert.Contains("ShipmentControl CANCEL", calls.ToString());
                }
            }
        }
    }
}
