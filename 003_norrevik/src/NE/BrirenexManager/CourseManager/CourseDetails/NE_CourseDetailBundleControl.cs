using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.NE;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseDetails
{
    /// <summary>
    /// The details of the current road course of a line in tabs: data, events, finances, documents
    /// and the finance report.
    /// Rfl loads only the visible tab; the others load when they are opened.
    /// </summary>
    public class NE_CourseDetailBundleControl : XtraUserControl
    {
        private NE_CourseFinancesControl finances;
        private NE_CourseFinanceReportControl financeReport;
        private LoadedTabControl tabs = new LoadedTabControl();

        public NE_CourseDetailBundleControl(StartupContext StartupContext, IBrirenexContextSelector BrirenexContextSelector)
        {
            var data = new NE_CourseDetailsControl(StartupContext);
            var events = new NE_CourseEventsControl01(StartupContext);
            finances = new NE_CourseFinancesControl(StartupContext);
            var documents = new NE_CourseDocumentsControl(StartupContext);
            financeReport = new NE_CourseFinanceReportControl(StartupContext);
            tabs.AddPage("Данни", data, data.Rfl);
            tabs.AddPage("Събития", events, events.Rfl);
            tabs.AddPage("Финанси", finances, finances.Rfl);
            tabs.AddPage("Документи", documents, documents.Rfl);
            tabs.AddPage("Финансов отчет", financeReport, financeReport.Rfl);
            Controls.Add(tabs);
        }

        public void SetLine(NE_McoBrirenexLine Line)
        {
            finances.SetLine(Line);
            financeReport.SetLine(Line);
        }

        public void Rfl(int CourseId)
        {
            tabs.Rfl(CourseId);
        }
    }
}
