/*
 * Property-grid dialog with OK and Cancel buttons. The non-generic form edits whatever object is
 * assigned to EditedObject in place. PropertyEditor<T> instead gives the grid a copy through
 * SetData and writes that copy back into the original only when GetData is called. A caller that
 * does not call GetData after Cancel therefore leaves the record as it was.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace welnerio.Ents
{
    /// <summary>
    /// Редактор на свойствата на един обект (таблица свойство - стойност) с бутони ОК и Отказ.
    /// Промените се правят направо в подадения обект.
    /// </summary>
    public class PropertyEditor : XtraForm
    {
        private PropertyGrid propertyGrid;
        private PanelControl buttonsPanel;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public PropertyEditor()
        {
            InitializeComponent();
        }

        public PropertyEditor(object SelectedObject) : this()
        {
            EditedObject = SelectedObject;
        }

        /// <summary>
        /// Обектът, който се редактира.
        /// </summary>
        public object EditedObject
        {
            // EditedObject has no field of its own: it reads and writes the grid's SelectedObject,
            // so edits land on that same instance.
            get { return propertyGrid.SelectedObject; }
            set { propertyGrid.SelectedObject = value; }
        }

        private void InitializeComponent()
        {
            this.propertyGrid = new PropertyGrid();
            this.buttonsPanel = new PanelControl();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = DockStyle.Fill;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.TabIndex = 0;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.btnOk);
            this.buttonsPanel.Controls.Add(this.btnCancel);
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(484, 44);
            this.buttonsPanel.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(292, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "ОК";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(387, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отказ";
            // 
            // PropertyEditor
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 561);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.buttonsPanel);
            this.Name = "PropertyEditor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Редактиране";
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// PropertyEditor за един запис: SetData редактира копие, GetData пренася промените в
    /// подадения запис и го връща; при Отказ записът остава непроменен.
    /// </summary>
    public class PropertyEditor<T> : PropertyEditor where T : class
    {
        private T original;

        public void SetData(T Data)
        {
            original = Data;
            // The grid edits a copy made by Utils.Misc.CopyObject, while original keeps the
            // reference that GetData later fills.
            EditedObject = Utils.Misc.CopyObject(Data);
        }

        public T GetData()
        {
            // Without a prior SetData there is no original to fill, so the grid's own object is
            // returned, cast to T.
            if (original == null)
            {
                return (T)EditedObject;
            }
            // Replace: lists of the record take the edited lists instead of getting them appended.
            Newtonsoft.Json.JsonConvert.PopulateObject(Utils.Misc.SerO(EditedObject), original, new Newtonsoft.Json.JsonSerializerSettings()
            {
                ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace,
                TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Auto,
            });
            return original;
        }
    }
}
