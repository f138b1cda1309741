/*
 * Shows a list of news items one at a time in a dialog. The list constructor stores the items, and
 * the timer enabled on Load checks them once and renders the first item. The next button then
 * steps through the rest. Each item is drawn as label HTML, and clicking any link opens the
 * current item's URL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;

namespace dalnovel
{
    public partial class NewsBrowser
        : DevExpress.XtraEditors.XtraForm
    {
        private List<enolaNewsTopicContainer> news;
        /// <summary>
        /// Index into news of the item on screen; reset to 0 on the first timer tick.
        /// </summary>
        private int currentNews;

        public NewsBrowser()
        {
            this.InitializeComponent();
        }


        public NewsBrowser(List<enolaNewsTopicContainer> News)
        {
            this.InitializeComponent();
            this.bntNext.Visible = false;
            this.news = News;
        }


        private void ShowNews()
        {
            // Item text is escaped so it cannot add its own label markup tags.
            this.newsContent.Text = $"<size=+4><b>{EscapeMarkup(this.news[this.currentNews].Title)}</b></size><br><br><size=+2>{EscapeMarkup(this.news[this.currentNews].SubTitle)}</size><br><br>{EscapeMarkup(this.news[this.currentNews].Resume)}";
        }


        private static string EscapeMarkup(string text)
        {
            if (text == null)
                return string.Empty;
            // "&" is replaced first, so "<" becomes "&lt;" rather than "&amp;lt;".
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }


        private void GotoNextNews()
        {
            this.currentNews++;
            // Past the last item the index stays at Count and nothing is redrawn.
            if (this.currentNews == this.news.Count)
                return;

            // With 3 items, reaching index 2 hides the button.
            if (this.currentNews == this.news.Count-1)
            {
                this.bntNext.Visible = false;
            }
            this.ShowNews();

        }

        private void NewsBrowser_Load(object sender, EventArgs e)
        {
            // The list check and first display run on the timer tick, 250 ms after load.
            this.startup.Enabled = true;
        }

        private void startup_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick body runs only once per enable.
            this.startup.Enabled = false;
            if (this.news == null)
                throw new ArgumentException();

            else if (this.news.Count == 0)
            {
                // An empty list closes the dialog without showing anything.
                this.Close();
                return;
            }

            this.currentNews = 0;
            if (this.news.Count > 1)
            {
                this.bntNext.Visible = true;
            }
            this.ShowNews();
        }

        private void bntNext_Click(object sender, EventArgs e)
        {
            this.GotoNextNews();
        }

        private void newsContent_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            Uri target;
            // Uses the current item's Url rather than the clicked link, and opens it only if it is
            // absolute http or https.
            if (!Uri.TryCreate(this.news[this.currentNews].Url, UriKind.Absolute, out target)
                || (target.Scheme != Uri.UriSchemeHttp && target.Scheme != Uri.UriSchemeHttps))
                return;

            System.Diagnostics.Process.Start(target.AbsoluteUri);
        }
    }
}
