/*
 * A modal list of phrases that binds the caller's list directly and shows each item by its Text
 * property. OK or a double click closes with OK only while an item is selected, and the caller
 * then reads that item through GetSelected.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;

namespace selvano.ShipmentRequest
{
    /// <summary>
    /// Picks one phrase of a topic of the phrase library; OK (or a double click) closes with it.
    /// </summary>
    public class PhraseSelect : XtraForm
    {
        ListBox phrasesList;

        public PhraseSelect(List<Phrase> Phrases)
        {
            Text = "Избор на фраза";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 320);

            // With a data source bound, the first item becomes selected, so OK works at once
            // unless the list is empty.
            phrasesList = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Text", DataSource = Phrases };
            phrasesList.DoubleClick += (s, e) => { if (GetSelected() != null) DialogResult = DialogResult.OK; };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnOk = new SimpleButton { Text = "OK" };
            btnOk.Click += (s, e) => { if (GetSelected() != null) DialogResult = DialogResult.OK; };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(phrasesList);
            Controls.Add(buttons);
            CancelButton = btnCancel;
        }

        public Phrase GetSelected()
        {
            // Returns null when nothing is selected, and the as-cast also yields null for an item
            // that is not a Phrase.
            return phrasesList.SelectedItem as Phrase;
        }
    }
}
