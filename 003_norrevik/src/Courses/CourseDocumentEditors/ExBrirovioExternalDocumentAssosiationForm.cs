/*
 * Lets the user enter the number of a document already in the archive and, on OK, asks the server
 * to link it to the external transport whose id was given at construction. Accept returns true
 * only when the service call completes; any exception makes it return false.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using norrevik.CD.ExternalTransport.DetailInfo;

namespace norrevik.Courses.CourseDocumentEditors
{
    /// <summary>
    /// Associates a document that already stands in the archive (by its number) with an external
    /// transport; sent on OK.
    /// </summary>
    public class ExBrirovioExternalDocumentAssosiationForm : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int exBrirovioId;
        private SpinEdit nDocIdEdit;

        public ExBrirovioExternalDocumentAssosiationForm(IMainForm MainForm, RoleContainer Role, int ExBrirovioId, ExternalTransportDocumentsControl Owner)
        {
            mainForm = MainForm;
            role = Role;
            exBrirovioId = ExBrirovioId;
            Controls.Add(new LabelControl { Text = "Номер на документ:", Location = new Point(12, 16) });
            nDocIdEdit = new SpinEdit { Location = new Point(130, 12), Width = 160 };
            Controls.Add(nDocIdEdit);
            Text = "Асоцииране на документ с външен транспорт";
            ClientSize = new Size(420, 100);
        }

        protected override bool Accept()
        {
            try
            {
                // SpinEdit.Value is a decimal, so the cast to int drops any fraction: 12.7 becomes
                // 12.
                new BrirenexService(mainForm, role).ExternalTransportDocumentAssosiate(new ExternalTransportDocumentAssosiateReq
                {
                    ExBrirovioId = exBrirovioId,
                    NDocId = (int)nDocIdEdit.Value
                });
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                // Other exceptions are logged before returning false, while a ServiceException is
                // turned into false here without logging.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
