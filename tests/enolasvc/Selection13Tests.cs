using System.Linq;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads list after the e-mail signature templates' writes: a created template gets its id, so a delete
    /// takes out only that one and a rename changes it in place (J109).
    /// </summary>
    public class EnolasvcSelection13Tests
    {
        [Fact]
        public void SignatureTemplatesAreDeletedAndRenamedByTheirId()
        {
            using (var server = new StandInServer())
            {
                // As the settings' ExchangeWerServicesControl calls it.
                var service = new ExchangeWebService(server.MainForm, server.Role);
                var sales = service.CreateSignatureTemplate("Sales signature");
                var support = service.CreateSignatureTemplate("Support signature");
                Assert.NotEqual(sales, support);

                service.DeleteSignatureTemplate(support);
                service.ChangeSignatureTemplateName(sales, "Sales signature 2");

                Assert.Equal(new[] { sales + " Sales signature 2" }, service.EnumSignatureTemplates().Select(t => t.TemplateId + " " + t.Name));
                Assert.Empty(server.Errors);
            }
        }
    }
}
