// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the editors: holds EditValue and its events, settings in Properties.</summary>
    public partial class BaseEdit : Control
    {
        RepositoryItem properties;
        object editValue;
        string errorText;
        static ErrorProvider errorProvider;
        private protected bool syncing;

        public BaseEdit()
        {
            SetProperties(CreateRepositoryItem());
            Size = new Size(100, 20);
            WriteNullsAsNull(this);
        }

        /// <summary>Mono's Binding writes an empty value back as DBNull, which a plain property can't take: the editors give it null.
        /// It also converts a value for a Nullable property to the Nullable type itself (an InvalidCastException, e.g. a decimal for
        /// an int?), where .NET converts to the underlying type: the value is converted to that type first. And where .NET's
        /// BindingSource raises ItemChanged and CurrentItemChanged when a binding changes its current item's property, Mono's raises
        /// neither (and no CurrentItemChanged on ItemChanged): a binding's write that changed the value raises both.</summary>
        internal static void WriteNullsAsNull(Control control)
        {
            control.DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action != CollectionChangeAction.Add || !(e.Element is Binding b) || hooked.TryGetValue(b, out _)) return;
                object before = null;
                bool written = false;
                b.Parse += (bs, be) =>
                {
                    before = BoundValue(b);
                    written = true;
                    if (be.Value is DBNull && !(b.BindingManagerBase?.Current is System.Data.DataRowView)) be.Value = null;
                    else if (be.DesiredType != null && Nullable.GetUnderlyingType(be.DesiredType) is Type t && be.Value is IConvertible && !t.IsInstanceOfType(be.Value))
                        try { be.Value = t.IsEnum ? Enum.ToObject(t, be.Value) : Convert.ChangeType(be.Value, t, CultureInfo.CurrentCulture); }
                        catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException) { }
                };
                // After the binding's own handler of the same event (OnPropertyChanged) or of Validating (OnValidation) has written.
                EventHandler written_ = (bs, be) =>
                {
                    if (!written) return;
                    written = false;
                    if (b.DataSource is BindingSource source && string.IsNullOrEmpty(b.BindingMemberInfo.BindingPath) && !Equals(before, BoundValue(b)))
                    {
                        source.ResetCurrentItem();
                        currentItemChanged.Invoke(source, new object[] { EventArgs.Empty });
                    }
                };
                hooked.Add(b, written_);
                TypeDescriptor.GetEvents(control).Find(b.PropertyName + "Changed", false)?.AddEventHandler(control, written_);
                control.Validated += written_;
            };
        }

        /// <summary>Each binding's check after its write (Mono's ControlBindingsCollection tells of one added binding twice).</summary>
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Binding, EventHandler> hooked = new System.Runtime.CompilerServices.ConditionalWeakTable<Binding, EventHandler>();

        /// <summary>Writes the editor's bound values into their sources, as leaving the editor would.</summary>
        internal static void WriteValues(Control editor)
        {
            foreach (Binding b in editor.DataBindings)
                if (b.IsBinding && b.DataSourceUpdateMode != DataSourceUpdateMode.Never && b.BindingManagerBase.Position >= 0)
                {
                    try { b.WriteValue(); } catch (FormatException) { } catch (InvalidCastException) { }
                    if (hooked.TryGetValue(b, out var written)) written(editor, EventArgs.Empty);
                }
        }
        static readonly System.Reflection.MethodInfo currentItemChanged = typeof(BindingSource).GetMethod("OnCurrentItemChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        static object BoundValue(Binding b)
        {
            var current = b.IsBinding && b.BindingManagerBase.Position >= 0 ? b.BindingManagerBase.Current : null;
            return current == null ? null : TypeDescriptor.GetProperties(current).Find(b.BindingMemberInfo.BindingField, true)?.GetValue(current);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        void SetProperties(RepositoryItem item)
        {
            if (properties != null) properties.PropertiesChanged -= PropertiesChangedHandler;
            properties = item;
            properties.PropertiesChanged += PropertiesChangedHandler;
        }

        void PropertiesChangedHandler(object sender, EventArgs e) => OnPropertiesChanged();

        /// <summary>Makes this editor use a repository item's settings and events (bar items, grid columns).</summary>
        internal void UseProperties(RepositoryItem item)
        {
            SetProperties(item);
            OnPropertiesChanged();
        }

        /// <summary>Applies the Properties settings to the WinForms controls beneath.</summary>
        protected virtual void OnPropertiesChanged() { }

        [Browsable(false)]
        public RepositoryItem Properties => properties;

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set => ChangeEditValue(value, false);
        }

        [Browsable(false)]
        public object OldEditValue { get; private set; }

        [Browsable(false)]
        public bool IsModified { get; set; }

        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event EventHandler Modified { add => properties.Modified += value; remove => properties.Modified -= value; }

        /// <summary>Sets the value; a change the user made may be refused by EditValueChanging.</summary>
        internal bool ChangeEditValue(object value, bool byUser)
        {
            if (Equals(editValue, value))
            {
                if (!byUser) SyncInner();
                return true;
            }
            object proposed = value;
            if (byUser)
            {
                var e = new ChangingEventArgs(editValue, value);
                properties.RaiseEditValueChanging(this, e);
                if (e.Cancel)
                {
                    SyncInner();
                    return false;
                }
                value = e.NewValue;
            }
            OldEditValue = editValue;
            editValue = value;
            if (!byUser || !Equals(proposed, value)) SyncInner();
            if (byUser && WritesWhenChanged) WriteValues(this);
            OnEditValueChanged();
            if (byUser)
            {
                IsModified = true;
                properties.RaiseModified(this);
            }
            return true;
        }

        protected virtual void OnEditValueChanged() => properties.RaiseEditValueChanged(this, EventArgs.Empty);

        /// <summary>An editor whose change by the user is a whole edit (a check box) writes its value into its bindings before its
        /// change events: their handlers end the binding source's edit to save it, which on .NET pulls the bound editors' values
        /// and on Mono pulls none.</summary>
        private protected virtual bool WritesWhenChanged => false;

        void SyncInner()
        {
            syncing = true;
            try { WriteInner(editValue); }
            finally { syncing = false; }
        }

        /// <summary>Shows a value in the control beneath.</summary>
        private protected virtual void WriteInner(object value) { }

        /// <summary>Called by the control beneath when the user changed it.</summary>
        private protected void InnerChangedByUser(object value)
        {
            if (!syncing) ChangeEditValue(value, true);
        }

        public string ErrorText
        {
            get => errorText ?? "";
            set
            {
                errorText = value;
                // The error shows as a non-blinking icon from one ErrorProvider shared by every
                // editor and placed beside the control. The suite draws the error icon inside the
                // editor itself.
                if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider.SetError(this, value ?? "");
            }
        }

        public virtual void SelectAll() { }

        /// <summary>Hands the events of a control beneath on as this editor's own.</summary>
        private protected void ForwardEvents(Control inner)
        {
            inner.KeyDown += (s, e) => { OnKeyDown(e); properties.RaiseKeyDown(this, e); };
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => { OnClick(e); properties.RaiseClick(this); };
            inner.DoubleClick += (s, e) => { OnDoubleClick(e); properties.RaiseDoubleClick(this); };
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => { OnMouseUp(e); properties.RaiseMouseUp(this, e); };
            inner.TextChanged += (s, e) => OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            properties.RaiseLeave(this);
        }

        internal static decimal? ToDecimal(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is string s)
            {
                if (s.Trim().Length == 0) return null;
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return d;
                return null;
            }
            try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch { return null; }
        }

        internal static DateTime? ToDate(object value)
        {
            if (value is DateTime d) return d;
            if (value is string s && DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var p)) return p;
            return null;
        }

        /// <summary>Reads a plain setting (e.g. "Mask.EditMask") that another part of the stand-in holds.</summary>
        internal static object GetSetting(object owner, string path)
        {
            foreach (var name in path.Split('.'))
            {
                if (owner == null) return null;
                var p = owner.GetType().GetProperty(name);
                if (p == null) return null;
                owner = p.GetValue(owner, null);
            }
            return owner;
        }
    }

    /// <summary>Text editor over a TextBox (and base of the editors that show text).</summary>
    public partial class TextEdit : BaseEdit
    {
        private protected readonly Control inner;

        public TextEdit()
        {
            inner = CreateInner();
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            ForwardEvents(inner);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        [Browsable(false)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        private protected virtual Control CreateInner()
        {
            var box = new TextBox();
            box.TextChanged += (s, e) => InnerChangedByUser(box.Text);
            return box;
        }

        private protected override void WriteInner(object value) => inner.Text = FormatValue(value);

        internal static string FormatValue(object value) => value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);

        public override string Text
        {
            get => inner == null ? base.Text : inner.Text;
            set { if (inner == null) base.Text = value; else SetText(value); }
        }

        private protected virtual void SetText(string value) => EditValue = value;

        protected override void OnPropertiesChanged()
        {
            if (inner == null) return;
            ApplyReadOnly(Properties.ReadOnly);
            if (inner is TextBox box && Properties is RepositoryItemTextEdit p)
            {
                box.PasswordChar = p.PasswordChar;
                box.UseSystemPasswordChar = p.UseSystemPasswordChar;
                // A MaxLength of 0 becomes the TextBox default of 32767 characters. In the suite 0
                // means no limit, so longer text cannot be typed here.
                box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            }
        }

        private protected virtual void ApplyReadOnly(bool readOnly)
        {
            if (inner is TextBoxBase box) box.ReadOnly = readOnly;
            else inner.Enabled = !readOnly;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            inner?.Focus();
        }

        public override void SelectAll() { if (inner is TextBoxBase box) box.SelectAll(); }

        public int SelectionStart
        {
            get => inner is TextBoxBase box ? box.SelectionStart : 0;
            set { if (inner is TextBoxBase box) box.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get => inner is TextBoxBase box ? box.SelectionLength : 0;
            set { if (inner is TextBoxBase box) box.SelectionLength = value; }
        }

        public string SelectedText
        {
            get => inner is TextBoxBase box ? box.SelectedText : "";
            set { if (inner is TextBoxBase box) box.SelectedText = value; }
        }
    }

    public partial class MemoEdit : TextEdit
    {
        private protected override Control CreateInner()
        {
            var box = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, WordWrap = true };
            box.TextChanged += (s, e) => InnerChangedByUser(box.Text);
            return box;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();

        [Browsable(false)]
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>Text editor with buttons beside it (plain Buttons).</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel;

        public ButtonEdit()
        {
            buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
            Controls.Add(buttonPanel);
            if (base.Properties.GetType() == typeof(RepositoryItemButtonEdit)) Properties.AddDefaultButton();
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();

        [Browsable(false)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }

        /// <summary>Buttons that the control beneath already shows (a combo box's arrow).</summary>
        private protected virtual bool InnerShowsButton(ButtonPredefines kind) => false;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (buttonPanel == null) return;
            // HideTextEditor only makes the text read-only here, the same as DisableTextEditor.
            // The suite hides the text area and lets the buttons fill the editor.
            if (inner is TextBoxBase box) box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            buttonPanel.Controls.Clear();
            int width = 0;
            for (int i = Properties.Buttons.Count - 1; i >= 0; i--)
            {
                var eb = Properties.Buttons[i];
                if (!eb.Visible || InnerShowsButton(eb.Kind)) continue;
                // IsLeft is ignored: every button is docked on the right of the text. The suite
                // places a left button before the text.
                var b = new Button { Text = eb.DisplayText, Image = eb.Image, Enabled = eb.Enabled, Dock = DockStyle.Right, TabStop = false, Width = eb.Width > 0 ? eb.Width : 22, Tag = eb, Margin = Padding.Empty };
                b.MouseDown += (s, e) => Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(eb));
                b.Click += (s, e) => PerformClick(eb);
                buttonPanel.Controls.Add(b);
                width += b.Width;
            }
            buttonPanel.Width = width;
        }

        /// <summary>Raises ButtonClick for the given button, as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled) return;
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>Base of the editors with a drop-down.</summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();

        [Browsable(false)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }

        private protected override bool InnerShowsButton(ButtonPredefines kind) => kind == ButtonPredefines.Combo || kind == ButtonPredefines.DropDown;

        /// <summary>
        /// Only an editor whose control beneath is a combo box opens here; for the others ShowPopup
        /// does nothing. In the suite, ShowPopup opens the editor's drop-down.
        /// </summary>
        public virtual void ShowPopup() { if (inner is ComboBox c) c.DroppedDown = true; }
        public virtual void ClosePopup() { if (inner is ComboBox c) c.DroppedDown = false; }

        private protected void RaiseCloseUp() => Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue, true));
    }

    /// <summary>Date editor over a DateTimePicker; an unchecked box means no date (null).</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();

        [Browsable(false)]
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        private protected override Control CreateInner() => DateLogic.Create(this, DateTimePickerFormat.Short);

        private protected override void WriteInner(object value) => DateLogic.Write((DateTimePicker)inner, value);

        private protected override void SetText(string value) => EditValue = ToDate(value);

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        public event EventHandler DateTimeChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ShowFormat();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowFormat();
        }

        /// <summary>The date is shown and typed in the editor's mask, else its edit or display format (a standard one such as "g" in
        /// the culture's pattern), with its time where the format has one; a format set after the editor was made counts once it is shown.</summary>
        void ShowFormat()
        {
            var format = new[] { "Mask.EditMask", "EditFormat.FormatString", "DisplayFormat.FormatString" }
                .Select(name => GetSetting(Properties, name) as string).FirstOrDefault(f => !string.IsNullOrWhiteSpace(f));
            if (!(inner is DateTimePicker picker) || format == null) return;
            try { if (format.Length == 1) format = CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(format[0])[0]; }
            catch (ArgumentException) { return; }
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = format;
        }

        /// <summary>
        /// No popup opens here; the only calendar is the picker's own drop-down. The suite's
        /// DateEdit opens its calendar from ShowPopup.
        /// </summary>
        public override void ShowPopup() { }
        public override void ClosePopup() { }
    }

    internal static class DateLogic
    {
        internal static DateTimePicker Create(BaseEdit owner, DateTimePickerFormat format)
        {
            var picker = new DateTimePicker { Format = format, ShowCheckBox = true, Checked = false };
            if (format == DateTimePickerFormat.Time) picker.ShowUpDown = true;
            EventHandler changed = (s, e) => owner.ChangeEditValueFromInner(picker.Checked ? (object)picker.Value : null);
            picker.ValueChanged += changed;
            // Mono's picker raises no ValueChanged when its box is ticked or cleared: the click or key that does it hands the value on.
            picker.MouseUp += (s, e) => changed(s, e);
            picker.KeyUp += (s, e) => changed(s, e);
            // The suite's date mask takes a date typed straight on: Mono's picker takes digits only into a selected part of a
            // ticked picker and stays in a full part, and skips separators. A typed digit ticks the picker and selects its
            // first part; a full part, or a separator after digits, moves on to the next part.
            picker.KeyDown += (s, e) =>
            {
                if (!(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.Modifiers != Keys.None) return;
                if (!picker.Checked) picker.Checked = true;
                if ((int)(selectedPart?.Invoke(picker, null) ?? 0) < 0) nextPart?.Invoke(picker, null);
            };
            picker.KeyPress += (s, e) =>
            {
                bool typing = (int)(editingPart?.GetValue(picker) ?? -1) >= 0;
                if (char.IsDigit(e.KeyChar) ? typing : char.IsLetterOrDigit(e.KeyChar) || char.IsControl(e.KeyChar) || !typing) return;
                nextPart?.Invoke(picker, null);
                if (true.Equals(checkBoxSelected?.GetValue(picker))) previousPart?.Invoke(picker, null);
            };
            return picker;
        }

        const System.Reflection.BindingFlags Inner = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        static readonly System.Reflection.MethodInfo selectedPart = typeof(DateTimePicker).GetMethod("GetSelectedPartIndex", Inner);
        static readonly System.Reflection.MethodInfo nextPart = typeof(DateTimePicker).GetMethod("SelectNextPart", Inner);
        static readonly System.Reflection.MethodInfo previousPart = typeof(DateTimePicker).GetMethod("SelectPreviousPart", Inner);
        static readonly System.Reflection.FieldInfo editingPart = typeof(DateTimePicker).GetField("editing_part_index", Inner);
        static readonly System.Reflection.FieldInfo checkBoxSelected = typeof(DateTimePicker).GetField("is_checkbox_selected", Inner);

        internal static void Write(DateTimePicker picker, object value)
        {
            var d = BaseEdit.ToDate(value);
            // A date outside the picker's MinDate to MaxDate range is shown as no date, with the
            // box unticked, while EditValue keeps it. The suite's editor shows any DateTime.
            if (d.HasValue && d.Value >= picker.MinDate && d.Value <= picker.MaxDate)
            {
                picker.Value = d.Value;
                picker.Checked = true;
            }
            else picker.Checked = false;
        }
    }

    public partial class BaseEdit
    {
        internal void ChangeEditValueFromInner(object value) => InnerChangedByUser(value);

        /// <summary>True while the editor holds the input focus, i.e. while the user edits in it.</summary>
        public virtual bool IsEditorActive => ContainsFocus;

        /// <summary>Sets the value without events (the in-place editor handed to grid cell handlers).</summary>
        internal void SetValueSilently(object value)
        {
            editValue = value;
            SyncInner();
        }
    }

    public partial class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemBaseSpinEdit();

        private protected override bool InnerShowsButton(ButtonPredefines kind) => kind == ButtonPredefines.Combo || kind == ButtonPredefines.SpinUp || kind == ButtonPredefines.SpinDown || kind == ButtonPredefines.DropDown;
    }

    /// <summary>Number editor over a NumericUpDown; EditValue is a decimal or null.</summary>
    public partial class SpinEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();

        [Browsable(false)]
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        private protected override Control CreateInner() => NumberLogic.Create(this);

        private protected override void WriteInner(object value) => NumberLogic.Write((NumericUpDown)inner, value, Properties.IsFloatValue);

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = (object)ToDecimal(value) ?? (value is string ? null : value);
        }

        public decimal Value
        {
            get => ToDecimal(EditValue) ?? 0m;
            set => EditValue = value;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (inner is NumericUpDown n) NumberLogic.ApplyRange(n, Properties.MinValue, Properties.MaxValue, Properties.Increment, Properties.IsFloatValue);
        }
    }

    /// <summary>Calculator editor: a plain number box.</summary>
    public partial class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();

        [Browsable(false)]
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;

        private protected override Control CreateInner() => NumberLogic.Create(this);

        private protected override void WriteInner(object value) => NumberLogic.Write((NumericUpDown)inner, value, true);

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = (object)ToDecimal(value) ?? (value is string ? null : value);
        }

        public decimal Value
        {
            get => ToDecimal(EditValue) ?? 0m;
            set => EditValue = value;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (inner is NumericUpDown n) NumberLogic.ApplyRange(n, 0, 0, 1, true);
        }

        /// <summary>
        /// No calculator is shown here, since ShowPopup and ClosePopup do nothing. The suite's
        /// CalcEdit opens a calculator in its popup.
        /// </summary>
        public override void ShowPopup() { }
        public override void ClosePopup() { }
    }

    internal static class NumberLogic
    {
        internal static NumericUpDown Create(BaseEdit owner)
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, TextAlign = HorizontalAlignment.Right };
            n.ValueChanged += (s, e) => owner.ChangeEditValueFromInner(n.Value);
            // Mono's box takes typed text as its Value only when it is validated, after the editor's binding has written: each
            // number the user types is the value at once.
            n.TextChanged += (s, e) =>
            {
                if (n.ContainsFocus && decimal.TryParse(n.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var typed) && typed >= n.Minimum && typed <= n.Maximum)
                    owner.ChangeEditValueFromInner(typed);
            };
            return n;
        }

        internal static void ApplyRange(NumericUpDown n, decimal min, decimal max, decimal increment, bool isFloat)
        {
            if (min == 0 && max == 0) { min = decimal.MinValue; max = decimal.MaxValue; }
            n.Minimum = min;
            n.Maximum = max;
            n.Increment = increment <= 0 ? 1 : increment;
            if (!isFloat) n.DecimalPlaces = 0;
            else if (n.DecimalPlaces == 0) n.DecimalPlaces = 2;
        }

        internal static void Write(NumericUpDown n, object value, bool isFloat)
        {
            var d = BaseEdit.ToDecimal(value);
            if (d == null)
            {
                n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, 0));
                n.Text = "";
                return;
            }
            if (isFloat)
            {
                int scale = (decimal.GetBits(d.Value)[3] >> 16) & 0xFF;
                n.DecimalPlaces = Math.Min(6, Math.Max(n.DecimalPlaces, scale));
            }
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, d.Value));
        }
    }

    /// <summary>Time editor over a DateTimePicker showing the time.</summary>
    public partial class TimeEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();

        [Browsable(false)]
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;

        private protected override Control CreateInner() => DateLogic.Create(this, DateTimePickerFormat.Time);

        private protected override void WriteInner(object value) => DateLogic.Write((DateTimePicker)inner, value);

        public DateTime Time
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
    }

    /// <summary>The drop-down list of the combo box and look-up editors: Enter in the open list only closes it with the choice
    /// (Mono's combo box hands it on to the form too, whose AcceptButton is then pressed).</summary>
    internal class PopupList : ComboBox
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) != Keys.Return || !DroppedDown) return base.ProcessDialogKey(keyData);
            DroppedDown = false;
            return true;
        }
    }

    /// <summary>Drop-down list editor over a ComboBox; EditValue is the chosen item (or typed text).</summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();

        [Browsable(false)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        ComboBox Combo => (ComboBox)inner;

        private protected override Control CreateInner()
        {
            var c = new PopupList();
            c.SelectionChangeCommitted += (s, e) => InnerChangedByUser(c.SelectedItem);
            c.TextUpdate += (s, e) => InnerChangedByUser(c.Text);
            c.SelectedIndexChanged += (s, e) =>
            {
                // Mono's combo box commits no selection made with the keyboard (no SelectionChangeCommitted): one the user makes
                // in the focused box is a change by the user, taken when its list closes (as the list's Enter or click accepts it).
                if (c.ContainsFocus && c.SelectedIndex >= 0 && !c.DroppedDown) InnerChangedByUser(c.SelectedItem);
                Properties.RaiseSelectedIndexChanged(this);
            };
            c.DropDownClosed += (s, e) => { if (c.SelectedIndex >= 0) InnerChangedByUser(c.SelectedItem); RaiseCloseUp(); };
            return c;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (inner == null) return;
            syncing = true;
            try
            {
                Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo.Items.Clear();
                foreach (var item in Properties.Items) Combo.Items.Add(item);
                WriteInner(EditValue);
            }
            finally { syncing = false; }
        }

        /// <summary>
        /// Read-only disables the combo box here, so it cannot take the focus and its text cannot
        /// be selected. A read-only editor in the suite stays focusable.
        /// </summary>
        private protected override void ApplyReadOnly(bool readOnly) => inner.Enabled = !readOnly;

        private protected override void WriteInner(object value)
        {
            int index = value == null ? -1 : Combo.Items.IndexOf(value);
            if (index < 0 && value != null)
                for (int i = 0; i < Combo.Items.Count; i++)
                    if (Equals(Convert.ToString(Combo.Items[i]), Convert.ToString(value))) { index = i; break; }
            Combo.SelectedIndex = index;
            if (index < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = FormatValue(value);
        }

        public int SelectedIndex
        {
            get => Combo.SelectedIndex;
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem
        {
            get => Combo.SelectedItem;
            set => EditValue = value;
        }

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
    }

    /// <summary>Look-up editor over a drop-down list of DataSource rows: shows DisplayMember, EditValue is the ValueMember.</summary>
    public partial class LookUpEditBase : PopupBaseEdit
    {
        IBindingList watched;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();

        [Browsable(false)]
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        ComboBox Combo => (ComboBox)inner;

        /// <summary>
        /// The list shows only the DisplayMember of each row in a single column. The suite's
        /// look-up popup shows the data source's columns with headers.
        /// </summary>
        private protected override Control CreateInner()
        {
            var c = new PopupList { DropDownStyle = ComboBoxStyle.DropDownList };
            c.SelectionChangeCommitted += (s, e) => InnerChangedByUser(Properties.GetKeyValue(c.SelectedItem));
            c.SelectedIndexChanged += (s, e) => { if (c.ContainsFocus && c.SelectedIndex >= 0 && !c.DroppedDown) InnerChangedByUser(Properties.GetKeyValue(c.SelectedItem)); };
            c.DropDownClosed += (s, e) => { if (c.SelectedIndex >= 0) InnerChangedByUser(Properties.GetKeyValue(c.SelectedItem)); RaiseCloseUp(); };
            return c;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (inner == null) return;
            var list = Properties.DataSource as IBindingList ?? (Properties.DataSource as IListSource)?.GetList() as IBindingList;
            if (list != watched)
            {
                if (watched != null) watched.ListChanged -= ListChanged;
                watched = list;
                if (watched != null) watched.ListChanged += ListChanged;
            }
            FillRows();
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex < 0) FillRows();
        }

        void FillRows()
        {
            syncing = true;
            try
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                Combo.DisplayMember = Properties.DisplayMember;
                var rows = Properties.GetRows();
                var items = new object[rows.Count];
                rows.CopyTo(items, 0);
                Combo.Items.AddRange(items);
                Combo.EndUpdate();
                WriteInner(EditValue);
            }
            finally { syncing = false; }
        }

        /// <summary>
        /// As with ComboBoxEdit, read-only here means disabled, so the editor cannot be focused.
        /// </summary>
        private protected override void ApplyReadOnly(bool readOnly) => inner.Enabled = !readOnly;

        /// <summary>A row chosen in the list is posted to the bound field at once (as a check is), not only when the focus leaves:
        /// Mono's button pressed by Enter (the form's AcceptButton) validates nothing first.</summary>
        private protected override bool WritesWhenChanged => true;

        private protected override void WriteInner(object value)
        {
            int index = -1;
            if (value != null && !(value is DBNull))
                for (int i = 0; i < Combo.Items.Count; i++)
                    if (RepositoryItemLookUpEditBase.ValueEquals(Properties.GetKeyValue(Combo.Items[i]), value)) { index = i; break; }
            Combo.SelectedIndex = index;
        }

        private protected override void SetText(string value) { }

        public object GetSelectedDataRow() => Combo.SelectedItem;
    }

    public partial class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();

        [Browsable(false)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public partial class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();

        [Browsable(false)]
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
    }

    public partial class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();

        [Browsable(false)]
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public partial class SearchLookUpEdit : GridLookUpEditBase
    {
        /// <summary>
        /// The popup here is the same plain one-column list, not a grid, and it has no search box,
        /// unlike the suite's SearchLookUpEdit.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();

        [Browsable(false)]
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    /// <summary>Check box editor; EditValue is ValueChecked/ValueUnchecked (true/false by default).</summary>
    public partial class CheckEdit : BaseEdit
    {
        readonly CheckBox box;

        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
            box.CheckStateChanged += (s, e) => InnerChangedByUser(ValueOf(box.CheckState));
            box.Click += (s, e) => { if (Properties.RadioGroupIndex >= 0 && !Properties.ReadOnly) box.CheckState = CheckState.Checked; };
            Controls.Add(box);
            ForwardEvents(box);
            base.EditValue = false;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        private protected override bool WritesWhenChanged => true;

        [Browsable(false)]
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        object ValueOf(CheckState state) => state == CheckState.Checked ? Properties.ValueChecked : state == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;

        CheckState StateOf(object value)
        {
            if (Equals(value, Properties.ValueChecked)) return CheckState.Checked;
            if (Equals(value, Properties.ValueUnchecked)) return CheckState.Unchecked;
            if (value == null || value is DBNull) return Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            try { return Convert.ToBoolean(value) ? CheckState.Checked : CheckState.Unchecked; } catch { return CheckState.Unchecked; }
        }

        private protected override void WriteInner(object value) => box.CheckState = StateOf(value);

        protected override void OnPropertiesChanged()
        {
            if (box == null) return;
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly && Properties.RadioGroupIndex < 0;
            box.ThreeState = Properties.AllowGrayed;
        }

        public bool Checked
        {
            get => box.CheckState == CheckState.Checked;
            set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public CheckState CheckState
        {
            get => box.CheckState;
            set => EditValue = ValueOf(value);
        }

        public override string Text
        {
            get => box == null ? base.Text : Properties.Caption;
            set { if (box == null) base.Text = value; else Properties.Caption = value; }
        }

        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged { add => Properties.CheckStateChanged += value; remove => Properties.CheckStateChanged -= value; }

        CheckState lastState;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var state = box.CheckState;
            if (state == lastState) return;
            bool wasChecked = lastState == CheckState.Checked;
            lastState = state;
            if (state == CheckState.Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked)
                        other.Checked = false;
            if (wasChecked != (state == CheckState.Checked)) Properties.RaiseCheckedChanged(this);
            Properties.RaiseCheckStateChanged(this);
        }
    }

    /// <summary>Image editor over a PictureBox; EditValue is an Image or its bytes.</summary>
    public partial class PictureEdit : BaseEdit
    {
        readonly PictureBox box;

        public PictureEdit()
        {
            box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(box);
            ForwardEvents(box);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();

        [Browsable(false)]
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        private protected override void WriteInner(object value)
        {
            if (value is Image img) box.Image = img;
            else if (value is byte[] bytes && bytes.Length > 0)
            {
                try { box.Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { box.Image = null; }
            }
            else box.Image = null;
        }

        public Image Image
        {
            get => box.Image;
            set => EditValue = value;
        }
    }

    /// <summary>Progress bar; Position is the EditValue.</summary>
    public partial class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;

        public ProgressBarControl()
        {
            bar = new ProgressBar { Dock = DockStyle.Fill };
            Controls.Add(bar);
            base.EditValue = 0;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();

        [Browsable(false)]
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        protected override void OnPropertiesChanged()
        {
            if (bar == null) return;
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Step = Properties.Step;
            WriteInner(EditValue);
        }

        private protected override void WriteInner(object value)
        {
            int v = (int)(ToDecimal(value) ?? 0);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }

        public int Position
        {
            get => (int)(ToDecimal(EditValue) ?? 0);
            set => EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value));
        }

        public void PerformStep() => Position += Properties.Step;
        public void Increment(int value) => Position += value;
    }

    /// <summary>Search box: the text filters the rows of its Client grid.</summary>
    public partial class SearchControl : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchControl();

        [Browsable(false)]
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;

        public object Client { get => Properties.Client; set => Properties.Client = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            (Properties.Client as IFindFilterClient)?.ApplyFindFilter(Text);
        }
    }

    /// <summary>A list that a SearchControl filters.</summary>
    internal interface IFindFilterClient
    {
        void ApplyFindFilter(string text);
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Rating shown as five stars; EditValue is the Rating (null or DBNull show none).</summary>
    public partial class RatingControl
    {
        decimal rating;
        object editValue;

        public RatingControl() => BaseEdit.WriteNullsAsNull(this);

        public decimal Rating
        {
            get => rating;
            set { rating = value; Invalidate(); }
        }

        [Bindable(true)]
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Rating = BaseEdit.ToDecimal(value) ?? 0;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int full = (int)Math.Round(Math.Max(0, Math.Min(5, rating)));
            TextRenderer.DrawText(e.Graphics, new string('★', full) + new string('☆', 5 - full), Font, ClientRectangle, Color.DarkOrange, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Radio buttons of Properties.Items in Properties.Columns columns; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel table;

        public RadioGroup()
        {
            table = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = Padding.Empty };
            Controls.Add(table);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();

        [Browsable(false)]
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        protected override void OnPropertiesChanged()
        {
            if (table == null) return;
            table.Controls.Clear();
            var items = Properties.Items.OfType<RadioGroupItem>().ToList();
            int columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, items.Count);
            table.ColumnCount = columns;
            table.RowCount = (items.Count + columns - 1) / columns;
            foreach (var item in items)
            {
                var button = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, Tag = item, AutoSize = true, Margin = new Padding(2, 1, 2, 1) };
                button.CheckedChanged += (s, e) => { if (button.Checked) InnerChangedByUser(item.Value); };
                table.Controls.Add(button);
            }
            WriteInner(EditValue);
        }

        private protected override void WriteInner(object value)
        {
            foreach (RadioButton button in table.Controls)
                button.Checked = RepositoryItemLookUpEditBase.ValueEquals(((RadioGroupItem)button.Tag).Value, value);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description, bool enabled = true, object tag = null) { Value = value; Description = description ?? ""; Enabled = enabled; Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }
}
