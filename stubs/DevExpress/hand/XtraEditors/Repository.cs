// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events shared by an editor (standalone, in a grid column or a bar item).</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int initCount;

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseUp;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;

        /// <summary>Raised when a setting that editors show changes.</summary>
        internal event EventHandler PropertiesChanged;
        protected internal void OnPropertiesChanged() { if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnPropertiesChanged(); }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();

        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseModified(object sender) => Modified?.Invoke(sender, EventArgs.Empty);
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        internal void RaiseDoubleClick(object sender) => DoubleClick?.Invoke(sender, EventArgs.Empty);
        internal void RaiseMouseUp(object sender, MouseEventArgs e) => MouseUp?.Invoke(sender, e);
        internal void RaiseLeave(object sender) => Leave?.Invoke(sender, EventArgs.Empty);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);

        /// <summary>
        /// Items that keep this default, such as the checked combo box, rich text, rating and range
        /// track bar items, get a plain TextEdit from CreateEditor in this stub, unlike DevExpress,
        /// where each item makes its own kind of editor.
        /// </summary>
        internal virtual BaseEdit NewEditor() => new TextEdit();

        /// <summary>Makes an editor that uses this item's settings and events.</summary>
        public BaseEdit CreateEditor()
        {
            var editor = NewEditor();
            editor.UseProperties(this);
            return editor;
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        int maxLength;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit NewEditor() => new MemoEdit();
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public EditorButtonCollection Buttons { get; }
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        internal override BaseEdit NewEditor() => new ButtonEdit();

        EditorButton defaultButton;
        internal void AddDefaultButton() => Buttons.Add(defaultButton = new EditorButton(ButtonPredefines.Ellipsis));

        /// <summary>A designer lists every button itself: its BeginInit drops the default one.</summary>
        public override void BeginInit()
        {
            if (defaultButton != null && Buttons.Count == 1 && Buttons[0] == defaultButton) Buttons.Remove(defaultButton);
            defaultButton = null;
            base.BeginInit();
        }
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        /// <summary>
        /// CreateEditor gives a plain TextEdit here, unlike DevExpress, which makes a HyperLinkEdit
        /// for this item.
        /// </summary>
        internal override BaseEdit NewEditor() => new TextEdit();
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event CloseUpEventHandler CloseUp;
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        internal override BaseEdit NewEditor() => new DateEdit();
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public ComboBoxItemCollection Items { get; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal override BaseEdit NewEditor() => new ComboBoxEdit();
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        /// <summary>
        /// CreateEditor gives a plain ComboBoxEdit here, unlike DevExpress, which makes an
        /// ImageComboBoxEdit for this item.
        /// </summary>
        internal override BaseEdit NewEditor() => new ComboBoxEdit();
    }

    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase { }

    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public string NullText { get; set; } = "";

        /// <summary>The rows of DataSource, as a grid or list control would list them.</summary>
        public IList GetRows()
        {
            if (dataSource == null) return new object[0];
            return DevExpress.Data.ListHelper.GetList(dataSource) ?? new object[0];
        }

        public object GetKeyValue(object row) => GetMember(row, valueMember);
        public object GetDisplayValue(object row) => GetMember(row, displayMember);

        static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? row : pd.GetValue(row);
        }

        /// <summary>The DataSource row whose ValueMember equals the given value.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var row in GetRows())
                if (ValueEquals(GetKeyValue(row), keyValue)) return row;
            return null;
        }

        public object GetDisplayValueByKeyValue(object keyValue)
        {
            var row = GetDataSourceRowByKeyValue(keyValue);
            return row == null ? null : GetDisplayValue(row);
        }

        internal static bool ValueEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            try { return Equals(a, Convert.ChangeType(b, a.GetType())); } catch { return false; }
        }
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        internal override BaseEdit NewEditor() => new LookUpEdit();
    }

    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
        public DevExpress.XtraGrid.Views.Grid.GridView View { get => view; set => view = value ?? new DevExpress.XtraGrid.Views.Grid.GridView(); }
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get => view; set => View = value as DevExpress.XtraGrid.Views.Grid.GridView; }
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        internal override BaseEdit NewEditor() => new GridLookUpEdit();
    }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        internal override BaseEdit NewEditor() => new SearchLookUpEdit();
    }

    public partial class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit { }

    public partial class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        decimal minValue, maxValue, increment = 1;
        bool isFloatValue = true;
        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get => increment; set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnPropertiesChanged(); } }
        internal override BaseEdit NewEditor() => new SpinEdit();
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        internal override BaseEdit NewEditor() => new TimeEdit();
    }

    public partial class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        internal override BaseEdit NewEditor() => new CalcEdit();
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        int radioGroupIndex = -1;
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get => radioGroupIndex; set { radioGroupIndex = value; OnPropertiesChanged(); } }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseCheckStateChanged(object sender) => CheckStateChanged?.Invoke(sender, EventArgs.Empty);
        internal override BaseEdit NewEditor() => new CheckEdit();
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        internal override BaseEdit NewEditor() => new PictureEdit();
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100, step = 10;
        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get => step; set { step = value; OnPropertiesChanged(); } }
        internal override BaseEdit NewEditor() => new ProgressBarControl();
    }

    public partial class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        object client;
        /// <summary>The grid (or other list) that the search text filters.</summary>
        public object Client { get => client; set { client = value; OnPropertiesChanged(); } }
        internal override BaseEdit NewEditor() => new SearchControl();
    }

    public partial class RepositoryItemRichTextEdit : RepositoryItem { }
    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        internal override BaseEdit NewEditor() => new RadioGroup();
    }
    public partial class RepositoryItemRatingControl : RepositoryItem { }
    public partial class RepositoryItemRangeTrackBar : RepositoryItem { }

    public partial class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public RepositoryItem this[string name] { get { foreach (RepositoryItem r in List) if (r.Name == name) return r; return null; } }
        public int Add(RepositoryItem item) => List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(RepositoryItem item) => List.Remove(item);
        public bool Contains(RepositoryItem item) => List.Contains(item);
        public int IndexOf(RepositoryItem item) => List.IndexOf(item);
    }
}
