/*
 * Base for a navigator panel that shows records in a grid under a top bar with a refresh button.
 * The constructor builds the columns from pairs of field name and caption, and the grid is bound
 * to itemsBS. Exec and the button both call the subclass's Refill, and the grid shows whatever
 * itemsBS holds.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace calverix.QuataZa.Inserts
{
    /// <summary>
    /// Вложка на навигатора на QuataZa, която показва списък със записи: бутон "Опресни" горе и таблица с
    /// дадените колони. Exec и "Опресни" зареждат списъка (Refill).
    /// </summary>
    public abstract class RecordListPanel : XtraUserControl, IQuataZaInsert
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected readonly BindingSource itemsBS = new BindingSource();
        /// <summary>
        /// Protected so subclasses can add their own controls to the top bar beside the refresh
        /// button.
        /// </summary>
        protected readonly PanelControl top = new PanelControl { Dock = DockStyle.Top, Height = 26 };
        private readonly GridControl itemsGrid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView itemsView = new GridView();
        private readonly SimpleButton btnRefill = new SimpleButton { Text = "Опресни", Dock = DockStyle.Left };

        /// <param name="Columns">field name, caption, field name, caption, …</param>
        protected RecordListPanel(params string[] Columns)
        {
            top.Controls.Add(btnRefill);
            itemsGrid.MainView = itemsView;
            itemsGrid.DataSource = itemsBS;
            // Columns are read in pairs, and a trailing name without a caption is skipped: four
            // strings give two columns, and five strings still give two.
            for (int i = 0; i + 1 < Columns.Length; i += 2)
                itemsView.Columns.AddVisible(Columns[i], Columns[i + 1]);
            Controls.Add(itemsGrid);
            // The grid is added first, so the top bar docks first and the Fill grid takes the
            // rest.
            Controls.Add(top);
            btnRefill.Click += (s, e) => Refill();
        }

        protected abstract void Refill();

        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            // Runs after mainForm and role are set, so Refill can use them.
            Refill();
        }

        public void Shutdown()
        {
            // After Shutdown the control is disposed and cannot be shown again.
            Dispose();
        }
    }
}
