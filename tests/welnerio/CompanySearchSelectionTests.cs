using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// welnerio's company search (used by the company pickers): the typed text selects the companies that hold it.
    /// </summary>
    public class WelnerioCompanySearchSelectionTests
    {
        [Fact]
        public void TypedNameFindsOnlyTheCompaniesThatHoldIt()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CompanyContainer { SubjectId = 2, Name = "Алфа Транс ЕООД" });
                server.Store.Save(new CompanyContainer { SubjectId = 3, Name = "Бета Логистик АД" });

                var found = new SubjectService(server.MainForm, server.Role).SearchCompanyA("логистик");

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 3 }, found.Select(c => c.SubjectId));
            }
        }
    }
}
