/*
 * Wraps one external transport record for a CD warehouse and sends all of its reads and writes
 * through a BrirenexService built from the main form and role. One constructor starts a new
 * transport and queries the resolver list separately. The other loads an existing transport by id
 * and takes both the DTO and the resolver list from that one response. The DTO is built lazily
 * from the warehouse config, Save writes it and keeps the returned id, and the shipment calls then
 * use that id.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using System.Collections.Generic;

namespace norrevik.CD.ExternalTransport
{
    public class ExternalTransportManager
    {

        /// <summary>
        /// Set once in either constructor: from a separate resolver query for a new transport, or
        /// from the load response for an existing one.
        /// </summary>
        public List<ExternalTransportTypesResolver> ExternalTransportTypesResolver { get; private set; }

        public CdRoleConfigItem CdRoleConfigItem { get; private set; }

        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexService brirenexService;

        /// <summary>
        /// Stays null for a new transport until the ExternalTransport getter builds it; the load
        /// constructor sets it from the response.
        /// </summary>
        private ExternalTransportDTO externalTransport;

        private int cdWarehouseId;
        private string cdWarehouseName;
        private ExternalTransportCdTypes transportCdType;

        public ExternalTransportDTO ExternalTransport
        {
            get
            {
                // Built on first read while null, so a load that returned no DTO also ends up with
                // a default one here.
                if (externalTransport == null) {
                    CreateExternalTransport();
                }

                return externalTransport;
            }

        }

        public IMainForm MainForm
        {
            get
            {
                return mainForm;
            }
        }

        public RoleContainer Role
        {
            get
            {
                return role;
            }
        }


        /// <summary>
        /// Used for a new transport: no record is loaded, and the CD type given here is stamped on
        /// the default DTO built later.
        /// </summary>
        public ExternalTransportManager(IMainForm MainForm, RoleContainer Role, CdRoleConfigItem CdRoleConfigItem, ExternalTransportCdTypes TransportCdType)
        {
            mainForm = MainForm;
            role = Role;

            this.CdRoleConfigItem = CdRoleConfigItem;

            cdWarehouseId = CdRoleConfigItem.CdWarehouseId;
            cdWarehouseName = CdRoleConfigItem.CdWarehouseName;
            externalTransport = null;
            transportCdType = TransportCdType;

            brirenexService = new BrirenexService(mainForm, role, null);

            ExternalTransportTypesResolver = brirenexService.ExternalTransportTypesResolverSelect().ExternalTransportTypesResolver;
        }

        public ExternalTransportManager(IMainForm MainForm, RoleContainer Role, CdRoleConfigItem CdRoleConfigItem, int ExternalTransportId)
        {
            mainForm = MainForm;
            role = Role;

            this.CdRoleConfigItem = CdRoleConfigItem;

            cdWarehouseId = CdRoleConfigItem.CdWarehouseId;
            cdWarehouseName = CdRoleConfigItem.CdWarehouseName;
            externalTransport = null;

            brirenexService = new BrirenexService(mainForm, role, null);

            // The resolver list comes from this same response, so no separate resolver query is
            // made.
            var Res = brirenexService.ExternalTransportLoad(new ExternalTransportLoadReq
            {
                ExternalTransportId = ExternalTransportId
            });

            externalTransport = Res.ExternalTransportDTO;

            ExternalTransportTypesResolver = Res.ExternalTransportTypesResolver;
        }

        private void CreateExternalTransport()
        {
            // ExternalTransportId is not set here, so it stays 0 until Save; TransportType starts
            // as CAR.
            externalTransport = new ExternalTransportDTO
            {
                CDWarehouseId = cdWarehouseId,
                CdWarehouseName = cdWarehouseName,
                TransportCdType = transportCdType,
                TransportType = ExternalTransportTypes.CAR
            };

        }

        public void Save()
        {
            // Reads through ExternalTransport, so a new manager sends its default transport even
            // if the property was never read before.
            ExternalTransportSaveRes Res = brirenexService.ExternalTransportSave(new ExternalTransportSaveReq
            {
                ExternalTransportDTO = ExternalTransport
            });

            // Writing the returned id back lets later shipment calls and ShipmentsSelect target
            // the saved record.
            externalTransport.ExternalTransportId = Res.ExternalTransportId;
        }

        public void AddShipment(int ShipmentId)
        {
            // Reads the field, not the property, so for a new manager Save or a read of
            // ExternalTransport must come first.
            brirenexService.ExternalTransportShipmentAdd(new ExternalTransportShipmentAddReq
            {
                ExternalTransportId = externalTransport.ExternalTransportId,
                ShpmentId = ShipmentId
            });
        }

        public void RemoveShipment(int ShipmentId)
        {
            brirenexService.ExternalTransportShipmentRemove(new ExternalTransportShipmentRemoveReq
            {
                ExternalTransportId = externalTransport.ExternalTransportId,
                ShpmentId = ShipmentId
            });
        }

        public List<ExternalTransportShipmentDTO> ShipmentsSelect()
        {
            // Id 0 means the transport has not been saved, so an empty list is returned without
            // calling the service; reading the property here also builds the default DTO when
            // needed.
            if (ExternalTransport.ExternalTransportId == 0) {
                return new List<ExternalTransportShipmentDTO>();
            }

            return brirenexService.ExternalTransportShipmentsSelect(new ExternalTransportShipmentsSelectReq
            {
                ExternalTransportId = externalTransport.ExternalTransportId
            }).Shipments;
        }


    }
}
