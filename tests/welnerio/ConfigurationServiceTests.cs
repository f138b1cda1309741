/*
 * Runs ConfigurationService against a StandInServer. A record saved raw is found in the record
 * list and loaded back by its id. A call made after the session is closed throws ServiceException
 * and logs an error.
 */
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;
using welnerio.Services;
using Xunit;

namespace tests
{
    public class ConfigurationServiceTests
    {
        [Fact]
        public void SavedRecordIsLoadedBackById()
        {
            using (var server = new StandInServer())
            {
                var service = new ConfigurationService(server.MainForm, server.Role);
                service.SaveRaw(new ConfigurationRecordContainer { Container = "<cfg/>" });

                // Single also checks that the saved record is the only one, so its id is the one
                // just stored.
                var saved = service.LoadConfigurationRecords().Single();
                Assert.Equal("<cfg/>", service.LoadRaw(saved.ConfigurationRecordId).Container);
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void CallAfterTheSessionEndsIsLoggedAndThrowsServiceException()
        {
            using (var server = new StandInServer())
            {
                using (var client = new IenolasvcClient())
                {
                    // Closes, through a separate client, the session whose key server.MainForm
                    // holds, so the service built afterwards calls with a closed session.
                    client.INFR_SessionControl(new INFR_SessionControlRequest
                    {
                        Command = SessionControlCommandTypes.CloseSessionByProcess,
                        SessionKey1 = server.MainForm.GetSessionKey()
                    });
                }

                Assert.Throws<ServiceException>(() => new ConfigurationService(server.MainForm, server.Role).LoadConfigurationRecords());
                Assert.NotEmpty(server.Errors);
            }
        }
    }
}
