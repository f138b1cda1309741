using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.WMS.Config.Tarifs.CollectionSchemeLookups;

namespace calverix.QuataZa.Inserts.WMS.Config.Tarifs.TarifEditors
{
    /// <summary>
    /// Common part of the tarif editor panels: the panel's data set is edited field by field, and
    /// the collection schemes and services it may refer to are listed beneath.
    /// </summary>
    public class TarifEditContol<TDataSet> : XtraUserControl where TDataSet : class
    {
        private PropertyGrid dataEdit = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        private Label hintLabel = new Label { Dock = DockStyle.Bottom, Height = 80 };
        private List<ArticleContainer> services;
        private List<CslLookup> cslLookup = new List<CslLookup>();

        public TarifEditContol(List<ArticleContainer> Services, List<CurrencyContainer> Currencies)
        {
            services = Services ?? new List<ArticleContainer>();
            Controls.Add(dataEdit);
            Controls.Add(hintLabel);
            ShowHint();
        }

        public void SetCslLookup(List<CslLookup> Lookup)
        {
            cslLookup = Lookup;
            ShowHint();
        }

        public void SetData(TDataSet Data)
        {
            dataEdit.SelectedObject = Data;
        }

        public TDataSet GetData()
        {
            return dataEdit.SelectedObject as TDataSet;
        }

        public void SetControlsReadOnly(bool ReadOnly)
        {
            dataEdit.Enabled = !ReadOnly;
        }

        private void ShowHint()
        {
            hintLabel.Text = string.Format("Схеми (CollectionSchemeId): {0}\nУслуги (ServiceId): {1}",
                string.Join("; ", cslLookup.Select(s => string.Format("{0} - {1}{2}", s.Code, s.Name, s.IsDefault ? " *" : ""))),
                string.Join("; ", services.Select(s => string.Format("{0} - {1}", s.ArticleId, s.Name))));
        }
    }

    public class TarifEdit01Contol : TarifEditContol<TarifEdit01ContolDataSet>
    {
        /// <summary>Read-only preview, without the services and currencies to choose from.</summary>
        public TarifEdit01Contol() : base(null, null)
        {
        }

        public TarifEdit01Contol(List<ArticleContainer> Services, List<CurrencyContainer> Currencies) : base(Services, Currencies)
        {
        }
    }

    public class TarifEdit02Contol : TarifEditContol<TarifEdit02ContolDataSet>
    {
        /// <summary>Read-only preview, without the services and currencies to choose from.</summary>
        public TarifEdit02Contol() : base(null, null)
        {
        }

        public TarifEdit02Contol(List<ArticleContainer> Services, List<CurrencyContainer> Currencies) : base(Services, Currencies)
        {
        }
    }

    public class TarifEdit03Contol : TarifEditContol<TarifEdit03ContolDataSet>
    {
        /// <summary>Read-only preview, without the services and currencies to choose from.</summary>
        public TarifEdit03Contol() : base(null, null)
        {
        }

        public TarifEdit03Contol(List<ArticleContainer> Services, List<CurrencyContainer> Currencies) : base(Services, Currencies)
        {
        }
    }

    /// <summary>
    /// Panel for a tarif kind without an editor: shows that there is nothing to edit.
    /// </summary>
    public class TarifEdit00Contol : XtraUserControl
    {
        public TarifEdit00Contol()
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Няма редактор за този вид тарифа.", TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
