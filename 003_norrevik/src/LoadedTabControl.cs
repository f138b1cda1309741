using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace norrevik
{
    /// <summary>
    /// Tabs that show the parts of one record (a course, a shipment) by its id: Rfl loads only the visible
    /// tab; the others load when they are opened.
    /// </summary>
    public class LoadedTabControl : TabControl
    {
        private readonly List<Action<int>> loaders = new List<Action<int>>();
        private int id;

        public LoadedTabControl()
        {
            Dock = DockStyle.Fill;
            SelectedIndexChanged += (s, e) => RflSelected();
        }

        public void AddPage(string Text, Control Content, Action<int> Loader)
        {
            var page = new TabPage(Text);
            Content.Dock = DockStyle.Fill;
            page.Controls.Add(Content);
            TabPages.Add(page);
            loaders.Add(Loader);
        }

        public void Rfl(int Id)
        {
            id = Id;
            RflSelected();
        }

        private void RflSelected()
        {
            if (id > 0 && SelectedIndex >= 0)
                loaders[SelectedIndex](id);
        }
    }
}
