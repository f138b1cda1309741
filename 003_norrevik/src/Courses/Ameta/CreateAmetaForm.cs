/*
 * On OK, asks the accounting service to build the course's AMETA data for the profile's company.
 * It then opens an editable spreadsheet whose title and file name carry the course id, fills it
 * through the adapter and shows it modally. Accept returns true only after the spreadsheet window
 * has closed. A failure in the server call, in filling or in showing returns false.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Excel;
using welnerio.Services;

namespace norrevik.Courses.Ameta
{
    /// <summary>
    /// Creates the AMETA file of a road course: on OK the server builds the course's AMETA data
    /// for the profile's company, and the data are laid out in a spreadsheet that opens for
    /// editing, saving and mailing.
    /// </summary>
    public class CreateAmetaForm : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int courseId;
        private BrirenexRoleProfile profile;

        public CreateAmetaForm(IMainForm MainForm, RoleContainer Role, int CourseId, BrirenexRoleProfile Profile)
        {
            mainForm = MainForm;
            role = Role;
            courseId = CourseId;
            // The profile must be non-null by the time OK is pressed, because its company id goes
            // into the request.
            profile = Profile;
            Controls.Add(new LabelControl { Text = string.Format("Създаване на AMETA файл за курс {0}?", courseId), Location = new Point(12, 16) });
            Text = "AMETA";
            ClientSize = new Size(420, 100);
        }

        protected override bool Accept()
        {
            try
            {
                AmetaCourseCreateRes ametaData = new AccountingService(mainForm, role).AmetaCourseCreate(new AmetaCourseCreateReq
                {
                    CourseId = courseId,
                    CompanyId = profile.CompanyId
                });
                // For course 42, the spreadsheet is titled "AMETA курс 42" and its file name is
                // AMETA_42.xlsx.
                var parameters = new InternalExcelParameters
                {
                    Title = string.Format("AMETA курс {0}", courseId),
                    FileName = string.Format("AMETA_{0}.xlsx", courseId),
                    MainForm = mainForm,
                    Role = role
                };
                // The spreadsheet is filled before ShowDialog. The using block disposes of it once
                // it closes or once an exception leaves the block.
                using (InternalExcel xls = new InternalExcel(null, InternalExcel.FormModeTypes.ShowEditable, parameters))
                {
                    new AmetaExcelAdapter(ametaData, xls).Fill();
                    xls.ShowDialog();
                }
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
