/*
 * Checks against a StandInServer, whose Store is seeded first, that an ExternalTransportManager
 * opened on a stored transport id saves back under that id, while one created for receiving gets a
 * fresh non-zero id of its own. The server's Errors list must stay empty across both saves.
 */
using enolasoapclient.AldedorSvc;
using norrevik.CD.ExternalTransport;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's terminal vehicles: a saved vehicle keeps the id the server gave it, a new one gets its own.
    /// </summary>
    public class NorrevikVehicleSelectionTests
    {
        [Fact]
        public void SavedVehicleKeepsItsIdAndANewOneGetsItsOwn()
        {
            using (var server = new StandInServer())
            {
                var terminal = new CdRoleConfigItem { CdWarehouseId = 1, CdWarehouseName = "Терминал София" };
                // Seeded under warehouse 1, the same CdWarehouseId that the terminal config given
                // to both managers carries.
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 501, CDWarehouseId = 1, RegPlate1 = "PB1234AA" });

                var stored = new ExternalTransportManager(server.MainForm, server.Role, terminal, 501);
                stored.ExternalTransport.RegPlate2 = "PB5678BB";
                stored.Save();
                Assert.Equal(501, stored.ExternalTransport.ExternalTransportId);

                var made = new ExternalTransportManager(server.MainForm, server.Role, terminal, ExternalTransportCdTypes.Receiving);
                made.ExternalTransport.RegPlate1 = "CA0001AA";
                made.Save();
                // Zero would mean no id was assigned, and 501 would mean the new transport was
                // saved over the stored one.
                Assert.NotEqual(0, made.ExternalTransport.ExternalTransportId);
                Assert.NotEqual(501, made.ExternalTransport.ExternalTransportId);
                Assert.Empty(server.Errors);
            }
        }
    }
}
