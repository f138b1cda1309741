// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    /// <summary>Panel that keeps its controls where the designer put them and writes each item's caption beside its control.</summary>
    public partial class LayoutControl : Panel, ISupportInitialize
    {
        int initCount;
        bool arranged;
        LayoutControlGroup root;

        public LayoutControlGroup Root
        {
            get => root;
            set { root = value; if (root != null) root.Owner = this; }
        }

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0 && --initCount == 0) Arrange(); }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!arranged) Arrange();
        }

        /// <summary>Makes the caption labels, hides the hidden items and lets the right- and bottom-most controls stretch.</summary>
        internal void Arrange()
        {
            if (root == null || initCount > 0) return;
            arranged = true;
            foreach (var item in root.AllItems().OfType<LayoutControlItem>())
            {
                item.Owner = this;
                item.Arrange(this);
            }
        }
    }


    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility;
        string text = "";

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Location and Size are only stored here, and Arrange never moves or resizes a control by
        /// them. In DevExpress, the layout control positions and sizes each item's control from the
        /// layout itself.
        /// </summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        /// <summary>
        /// Setting TextVisible or TextSize does not call OnChanged, so the caption label keeps its
        /// old state until something else re-arranges the item. DevExpress updates the layout as
        /// soon as these change.
        /// </summary>
        public bool TextVisible { get; set; } = true;
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner { get; internal set; }

        public virtual string Text { get => text; set { text = value ?? ""; OnChanged(); } }

        public LayoutVisibility Visibility
        {
            get => visibility;
            set { visibility = value; OnChanged(); }
        }

        internal bool IsVisible => visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization && (Parent == null || Parent.IsVisible);

        internal virtual void OnChanged() { }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        Label label;

        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Owner = layoutControl; this.control = control; }

        public Control Control { get => control; set { control = value; OnChanged(); } }
        public int TextToControlDistance { get; set; } = 5;

        internal override void OnChanged()
        {
            if (Owner != null && control != null) Arrange(Owner);
        }

        internal void Arrange(LayoutControl owner)
        {
            if (control == null) return;
            bool visible = IsVisible;
            control.Visible = visible;
            bool showText = TextVisible && Text.Length > 0 && visible;
            if (showText && label == null)
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                owner.Controls.Add(label);
                FitAnchors(owner);
            }
            if (label == null) return;
            label.Text = Text;
            label.Visible = showText;
            int width = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, label.Font).Width + 2;
            bool onTop = Convert.ToString(BaseEdit.GetSetting(this, "TextLocation")) == "Top";
            if (onTop)
                label.SetBounds(control.Left, Math.Max(0, control.Top - 18), Math.Max(width, control.Width), 16);
            else
                label.SetBounds(Math.Max(0, control.Left - TextToControlDistance - width), control.Top, width, Math.Max(control.Height, 20));
        }

        /// <summary>A control at the right (bottom) edge grows with the layout.</summary>
        void FitAnchors(LayoutControl owner)
        {
            if (control.Dock != DockStyle.None) return;
            var anchor = AnchorStyles.Top | AnchorStyles.Left;
            if (control.Right >= owner.Width - 15) anchor |= AnchorStyles.Right;
            if (control.Bottom >= owner.Height - 15 && control.Height > 40) anchor |= AnchorStyles.Bottom;
            control.Anchor = anchor;
        }
    }

    public partial class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }

        public LayoutGroupItemCollection Items { get; }
        /// <summary>
        /// This value is only stored: the stub draws no group border or caption whether it is true
        /// or false. DevExpress draws the group frame and caption while it is true.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;

        internal System.Collections.Generic.IEnumerable<BaseLayoutItem> AllItems()
        {
            foreach (BaseLayoutItem item in Items)
            {
                yield return item;
                if (item is LayoutControlGroup group)
                    foreach (var inner in group.AllItems()) yield return inner;
            }
        }

        internal override void OnChanged()
        {
            foreach (var item in AllItems().OfType<LayoutControlItem>()) item.OnChanged();
        }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            Items.Add(item);
            return item;
        }
    }

    public partial class LayoutGroupItemCollection : CollectionBase
    {
        readonly LayoutControlGroup group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { this.group = group; }
        public BaseLayoutItem this[int index] => (BaseLayoutItem)List[index];
        public int Add(BaseLayoutItem item) => List.Add(item);
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) List.Add(i); }
        public void Remove(BaseLayoutItem item) => List.Remove(item);
        public bool Contains(BaseLayoutItem item) => List.Contains(item);
        protected override void OnInsertComplete(int index, object value) => ((BaseLayoutItem)value).Parent = group;
    }

    public partial class EmptySpaceItem : BaseLayoutItem { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public partial class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup { }
    public partial class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem { }
}
