using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's checks can refuse: an access code grants only the rules stored for it,
    /// archiving a barcode that names no document is answered an error in the log, and a company
    /// registered as a CRM account is an account in a new state with its name.
    /// </summary>
    public class WelnerioChecksStateTests
    {
        [Fact]
        public void AccessCodeGrantsOnlyTheRulesStoredForIt()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new UacContainer { UacId = "7431", Rules = new Rules { Items = new List<UacDescriptionItem>
                {
                    new UacDescriptionItem { Key = "acc_invoicing_01", Name = "Анулиране на фактура", IsGranted = true },
                    new UacDescriptionItem { Key = "shipment_course_add", Name = "Добавяне в курс", IsGranted = false }
                } } });
                var security = new SecurityService(server.MainForm, server.Role);

                // The same code grants one stored rule and refuses the other, following each
                // rule's IsGranted.
                Assert.True(security.CheckUacRule("7431", "acc_invoicing_01").IsGranted);
                Assert.False(security.CheckUacRule("7431", "shipment_course_add").IsGranted);
                // A code with nothing stored, such as "0000", gets no grant; the empty code below
                // is refused too, and neither logs an error.
                Assert.False(security.CheckUacRule("0000", "acc_invoicing_01").IsGranted);
                Assert.False(security.CheckUacRule("", "acc_invoicing_01").IsGranted);
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void ArchivingAnUnknownBarcodeIsAnErrorInTheLog()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new NDocDTO { NDocId = 1, Barcode = "ND0000001", Title = "Сканиран CMR 0001", NDocTypeName = "" });
                var service = new CommonService(server.MainForm, server.Role);

                // A known barcode returns the stored document, compared by its Title.
                Assert.Equal("Сканиран CMR 0001", service.ArchiveNdoc(new ArchiveNdocReq { ReqType = ArchiveNDocReqTypes.BARCODE, Barcode = "ND0000001" }).Document.Title);
                Assert.Empty(server.Errors);
                // The unknown barcode throws ServiceException and adds exactly one log entry,
                // checked next.
                Assert.Throws<ServiceException>(() => service.ArchiveNdoc(new ArchiveNdocReq { ReqType = ArchiveNDocReqTypes.BARCODE, Barcode = "ND9999999" }));
                Assert.Equal(new[] { "LogAldedorResponse: Архивиране на документ" }, server.Errors);
            }
        }

        [Fact]
        public void CompanyRegisteredAsCrmAccountIsANewAccountWithItsName()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 1, SubjectId = 1, SubjectName = "Енола ООД", Status = CRMAccountStatusTypes.Contracted });
                var service = new CommonService(server.MainForm, server.Role);
                var company = service.MivatixCreateCompany();
                // The created governor is named before saving; the new account must carry this
                // name.
                company.Main.Name = "Зета ООД";

                service.MivatixSaveCompany(new MivatixSaveReq { Governor = company, SaveAll = true, RegisterAsCrmAccount = true });

                Assert.Empty(server.Errors);
                // Single requires exactly one account other than the stored Id 1, so the save must
                // add one and only one.
                var account = server.Store.Items(typeof(CRMAccountBrowserContainer)).Cast<CRMAccountBrowserContainer>().Single(a => a.CRMAccountId != 1);
                // The new account is New, unlike the stored account, which is Contracted.
                Assert.Equal(CRMAccountStatusTypes.New, account.Status);
                Assert.Equal("Зета ООД", account.SubjectName);
            }
        }
    }
}
