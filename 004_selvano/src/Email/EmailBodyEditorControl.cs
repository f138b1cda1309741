/*
 * Builds a three-tab editor for an outgoing e-mail in code, with tabs for the HTML source, the
 * plain text and the attachment list, and exposes each tab's content as a property. The two text
 * properties read and write their memo editors directly, so a read returns whatever is typed at
 * that moment. Attachments copies any sequence into a new ArrayList before binding it to the list
 * box.
 */
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace selvano.Email
{
    /// <summary>
    /// The body of an e-mail being sent: its HTML source, its plain text and its attachments, each on a tab.
    /// </summary>
    public class EmailBodyEditorControl : XtraUserControl
    {
        /// <summary>
        /// The HTML and plain-text bodies live in separate editors with no link between them, so
        /// setting one never changes the other.
        /// </summary>
        MemoEdit htmlView;
        MemoEdit plainEdit;
        ListBox attachmentsList;

        public EmailBodyEditorControl()
        {
            var tabs = new XtraTabControl { Dock = DockStyle.Fill };
            var htmlPage = new XtraTabPage { Text = "HTML" };
            var plainPage = new XtraTabPage { Text = "Текст" };
            var attachmentsPage = new XtraTabPage { Text = "Прикачени файлове" };
            htmlView = new MemoEdit { Dock = DockStyle.Fill };
            plainEdit = new MemoEdit { Dock = DockStyle.Fill };
            attachmentsList = new ListBox { Dock = DockStyle.Fill };
            htmlPage.Controls.Add(htmlView);
            plainPage.Controls.Add(plainEdit);
            attachmentsPage.Controls.Add(attachmentsList);
            tabs.TabPages.Add(htmlPage);
            tabs.TabPages.Add(plainPage);
            tabs.TabPages.Add(attachmentsPage);
            Controls.Add(tabs);
        }

        public string PlainText
        {
            get { return plainEdit.Text; }
            set { plainEdit.Text = value; }
        }

        public string HtmlText
        {
            get { return htmlView.Text; }
            set { htmlView.Text = value; }
        }

        public IEnumerable Attachments
        {
            // Returns the ArrayList built by the setter, or null if nothing has been assigned yet.
            get { return attachmentsList.DataSource as IEnumerable; }
            set
            {
                // A null value binds an empty list instead of clearing the binding, so after
                // assigning null the getter returns an empty sequence, not null.
                var items = new ArrayList();
                if (value != null)
                    foreach (var item in value) items.Add(item);
                attachmentsList.DataSource = items;
            }
        }
    }
}
