/*
 * Calls services and an editor form against a StandInServer, then reads back the Store or the
 * service's own list. Each test checks which rows a write touched: signature templates by their
 * id, a login by its name, and obligations by their course.
 */
using System.Linq;
using System.Reflection;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads list after the e-mail signature templates' writes: a created template gets its id, so a delete
    /// takes out only that one and a rename changes it in place; a login edited under its unchanged name replaces the stored one; a course's obligations are those on its shipments.
    /// </summary>
    public class EnolasvcTemplateLoginAndObligationSelectionTests
    {
        [Fact]
        public void SignatureTemplatesAreDeletedAndRenamedByTheirId()
        {
            using (var server = new StandInServer())
            {
                // As the settings' ExchangeWerServicesControl calls it.
                var service = new ExchangeWebService(server.MainForm, server.Role);
                // Two created templates must get different ids.
                var sales = service.CreateSignatureTemplate("Sales signature");
                var support = service.CreateSignatureTemplate("Support signature");
                Assert.NotEqual(sales, support);

                // Delete and rename each take only the id returned by the create call.
                service.DeleteSignatureTemplate(support);
                service.ChangeSignatureTemplateName(sales, "Sales signature 2");

                // Only the sales template remains, under its first id but with the new name.
                Assert.Equal(new[] { sales + " Sales signature 2" }, service.EnumSignatureTemplates().Select(t => t.TemplateId + " " + t.Name));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void EditedLoginReplacesTheStoredOneOfItsName()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new LoginContainer { Name = "admin", EmployeeId = 1, LoginType = LoginTypes.Web });
                server.Store.Save(new LoginContainer { Name = "ivan", Description = "Ivan", EmployeeId = 2, LoginType = LoginTypes.Web });
                // An edited copy of ivan, with the same name and a new Description.
                var login = new LoginContainer { Name = "ivan", Description = "Ivan Petrov", EmployeeId = 2, LoginType = LoginTypes.Web };

                using (var form = new calverix.QuataZa.Inserts.Administrative.LoginEditorForm1(server.MainForm, server.Role, login))
                {
                    // The private Accept method must return true.
                    Assert.True((bool)form.GetType().GetMethod("Accept", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
                }

                Assert.Empty(server.Errors);
                // There are still two logins, in Store order. Admin's null Description joins as an
                // empty string, giving "admin ".
                Assert.Equal(new[] { "admin ", "ivan Ivan Petrov" }, server.Store.Items(typeof(LoginContainer)).Cast<LoginContainer>().Select(l => l.Name + " " + l.Description));
            }
        }

        [Fact]
        public void CourseObligationsAreThoseOnItsShipments()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 101 });
                // Only shipment 102 is on course 201. Obligation 4 is on shipment 102 and
                // obligation 5 on shipment 101.
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, CourseLinkId = 201 });
                server.Store.Save(new ObligationContainer { ObligationId = 4, ShipmentId = 102, CustomerName = "Бета АД" });
                server.Store.Save(new ObligationContainer { ObligationId = 5, ShipmentId = 101, CustomerName = "Алфа ООД" });

                var found = new ObligationService(server.MainForm, server.Role).GetShipmentsInCourseObligations(201);

                Assert.Empty(server.Errors);
                // Only obligation 4 is found.
                Assert.Equal(new[] { 4 }, found.Select(o => o.ObligationId));
            }
        }
    }
}
