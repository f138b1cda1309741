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
        private int courseId;
        private TabControl tabs;
        private readonly List<Action<int>> loaders = new List<Action<int>>();

        public NE_CourseDetailBundleControl(StartupContext StartupContext, IBrirenexContextSelector BrirenexContextSelector)
        {
            tabs = new TabControl { Dock = DockStyle.Fill };
            var data = new NE_CourseDetailsControl(StartupContext);
            var events = new NE_CourseEventsControl01(StartupContext);
            finances = new NE_CourseFinancesControl(StartupContext);
            var documents = new NE_CourseDocumentsControl(StartupContext);
            financeReport = new NE_CourseFinanceReportControl(StartupContext);
            AddPage("Данни", data, data.Rfl);
            AddPage("Събития", events, events.Rfl);
            AddPage("Финанси", finances, finances.Rfl);
            AddPage("Документи", documents, documents.Rfl);
            AddPage("Финансов отчет", financeReport, financeReport.Rfl);
            tabs.SelectedIndexChanged += (s, e) => RflSelected();
            Controls.Add(tabs);
        }

        private void AddPage(string Text, Control Content, Action<int> Loader)
        {
            var page = new TabPage(Text);
            Content.Dock = DockStyle.Fill;
            page.Controls.Add(Content);
            tabs.TabPages.Add(page);
            loaders.Add(Loader);
        }

        public void SetLine(NE_McoBrirenexLine Line)
        {
            finances.SetLine(Line);
            financeReport.SetLine(Line);
        }

        public void Rfl(int CourseId)
        {
            courseId = CourseId;
            RflSelected();
        }

        private void RflSelected()
        {
            if (courseId > 0 && tabs.SelectedIndex >= 0)
                loaders[tabs.SelectedIndex](courseId);
        }
    }
}
