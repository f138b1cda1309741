// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Ellipsis, DropDown, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Separator, Search, Clear, Delete, Plain }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>A button shown beside a ButtonEdit's text.</summary>
    public partial class EditorButton
    {
        ButtonPredefines kind = ButtonPredefines.Combo;
        string caption = "";
        bool enabled = true, visible = true;
        Image image;
        internal EditorButtonCollection Collection;

        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        /// <summary>
        /// Here shortcut, appearance, imageLocation, superTip and enableImageTransparency are
        /// ignored. A button made this way gets no keyboard shortcut, custom look, image placement
        /// or super tip, unlike in the suite.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, object imageLocation, Image image, object shortcut, object appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            this.kind = kind; this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft; this.image = image; ToolTip = toolTip; Tag = tag;
        }
        /// <summary>
        /// This overload drops focused, imageLocation, shortcut, appearance, superTip and
        /// toolTipLocationFixedToButtonRect. It also leaves IsLeft false.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool focused, ImageLocation imageLocation, Image image, object shortcut, object appearance, string toolTip, object tag, object superTip, bool toolTipLocationFixedToButtonRect)
        {
            this.kind = kind; this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; this.image = image; ToolTip = toolTip; Tag = tag;
        }
        /// <summary>
        /// Only the Image of imageOptions is read, by reflection. The appearances for each state,
        /// the shortcut, the super tip and the tooltip anchor are ignored here, unlike in the
        /// suite.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, object imageOptions, object shortcut, object appearance, object appearanceHovered, object appearancePressed, object appearanceDisabled, string toolTip, object tag, object superTip, object toolTipAnchor)
        {
            this.kind = kind; this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft; ToolTip = toolTip; Tag = tag;
            var img = imageOptions?.GetType().GetProperty("Image")?.GetValue(imageOptions, null) as Image;
            this.image = img;
        }

        public ButtonPredefines Kind { get => kind; set { kind = value; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public Image Image { get => image; set { image = value; Changed(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);

        void Changed() => Collection?.RaiseChanged();

        /// <summary>Text shown on the stand-in's plain button.</summary>
        internal string DisplayText
        {
            get
            {
                if (caption.Length > 0) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "✕";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "✓";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                    case ButtonPredefines.Down: case ButtonPredefines.SpinDown: case ButtonPredefines.Combo: case ButtonPredefines.DropDown: return "▼";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Undo: return "↶";
                    case ButtonPredefines.Redo: return "↷";
                    case ButtonPredefines.Glyph: return image == null ? "…" : "";
                    default: return "…";
                }
            }
        }
    }

    public partial class EditorButtonCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        internal void RaiseChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);

        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) => List.Add(button);
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        public void Insert(int index, EditorButton button) => List.Insert(index, button);
        public void Remove(EditorButton button) => List.Remove(button);
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        public bool Contains(EditorButton button) => List.Contains(button);
        public EditorButton this[object tag] { get { foreach (EditorButton b in List) if (Equals(b.Tag, tag)) return b; return null; } }

        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; RaiseChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Collection = null; RaiseChanged(); }
        protected override void OnClearComplete() => RaiseChanged();
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public partial class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) : this(oldValue, newValue, false) { }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool accept) : this(value, accept, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool accept, PopupCloseMode closeMode) { Value = value; AcceptValue = accept; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }

    /// <summary>Items of a ComboBoxEdit.</summary>
    public partial class ComboBoxItemCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
        public void AddRange(ICollection items) { foreach (var i in items) List.Add(i); }
        public void Insert(int index, object item) => List.Insert(index, item);
        public void Remove(object item) => List.Remove(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public bool Contains(object item) => List.Contains(item);
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; CollectionChanged?.Invoke(this, EventArgs.Empty); } }
        int updating;
        void Changed() { if (updating == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) => Changed();
        protected override void OnRemoveComplete(int index, object value) => Changed();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => Changed();
        protected override void OnClearComplete() => Changed();
    }
}
