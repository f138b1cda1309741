/*
 * Lists the given documents in a multi-select, view-only ListSelectForm and adds a top panel with
 * a caption and two buttons. Each click passes the currently selected documents to one
 * NDocProcessor: to Print with the title, or to Email with the subject.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using welnerio.CommonForms;

namespace welnerio.NDoc
{
    /// <summary>
    /// Действия с няколко документа наведнъж: избраните се отпечатват или изпращат в едно писмо.
    /// </summary>
    public class NDocMultyEmailSenderForm : ListSelectForm
    {
        private NDocProcessor processor;
        private string title;
        private string subject;

        public NDocMultyEmailSenderForm(IMainForm MainForm, RoleContainer Role, List<NDocDTO> NDocs, string Title, string Caption, string Subject)
        {
            processor = new NDocProcessor(MainForm, Role);
            title = Title;
            subject = Subject;
            Text = Title;
            SetMultiSelect();
            SetViewOnly();
            SetItems(NDocs);

            var captionLabel = new LabelControl() { Location = new System.Drawing.Point(12, 15), Text = Caption };
            // The caption text is rendered with HTML formatting tags.
            captionLabel.AllowHtmlString = true;
            var btnPrint = new SimpleButton() { Location = new System.Drawing.Point(392, 10), Size = new System.Drawing.Size(85, 25), Text = "Печат" };
            var btnEmail = new SimpleButton() { Location = new System.Drawing.Point(487, 10), Size = new System.Drawing.Size(185, 25), Text = "Изпращане по e-mail" };
            // Selected() is read at click time, so each press acts on the selection as it stands
            // then. An empty selection is still passed to the processor.
            btnPrint.Click += (s, e) => processor.Print(Selected(), title);
            btnEmail.Click += (s, e) => processor.Email(Selected(), subject);
            var panel = new PanelControl() { Dock = DockStyle.Top, Height = 44 };
            panel.Controls.Add(captionLabel);
            panel.Controls.Add(btnPrint);
            panel.Controls.Add(btnEmail);
            Controls.Add(panel);
        }

        private List<NDocDTO> Selected()
        {
            // OfType skips any selected item that is not an NDocDTO.
            return SelectedItems.OfType<NDocDTO>().ToList();
        }
    }
}
