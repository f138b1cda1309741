// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form { }

    public partial class XtraUserControl : UserControl { }

    public partial class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Panel with a caption (a GroupBox).</summary>
    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public partial class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        string rawText = "";
        bool allowHtml;

        public LabelControl() { AutoSize = true; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            // Horizontal and Default keep AutoSize on, while Vertical and None turn it off. With
            // Vertical the label therefore keeps its height as the text grows, unlike the suite's
            // Vertical mode, which wraps the text to the width and fits the height to it.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        /// <summary>With AllowHtmlString the tags are dropped and the plain text shown.</summary>
        public bool AllowHtmlString
        {
            get => allowHtml;
            set { allowHtml = value; Text = rawText; }
        }

        public override string Text
        {
            get => rawText;
            set
            {
                rawText = value ?? "";
                base.Text = allowHtml ? Regex.Replace(rawText, "<[^>]*>", "") : rawText;
                Invalidate();
            }
        }

        /// <summary>With AllowHtmlString the text is drawn word by word without its tags, bold between &lt;b&gt; and &lt;/b&gt;, wrapped to the width.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!allowHtml) { base.OnPaint(e); return; }
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                var flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;
                int x = Padding.Left, y = Padding.Top, lineHeight = Font.Height;
                bool isBold = false;
                foreach (Match m in Regex.Matches(rawText, @"<[^>]*>|\n|[^<\s]+|[ \t]+"))
                {
                    var token = m.Value;
                    var tag = token.ToLowerInvariant().Replace(" ", "");
                    if (tag == "<b>" || tag == "</b>") { isBold = tag == "<b>"; continue; }
                    if (tag == "\n" || tag == "<br>" || tag == "<br/>") { x = Padding.Left; y += lineHeight; continue; }
                    // Tags other than bold and line breaks, such as the suite's <i>, <u>, <color>
                    // or <size>, are skipped here and their text is drawn plain. The suite renders
                    // them.
                    if (token.StartsWith("<")) continue;
                    var font = isBold ? bold : Font;
                    var size = TextRenderer.MeasureText(e.Graphics, token, font, new Size(int.MaxValue, int.MaxValue), flags);
                    if (x > Padding.Left && x + size.Width > Width - Padding.Right)
                    {
                        x = Padding.Left;
                        y += lineHeight;
                        if (token.Trim().Length == 0) continue;
                    }
                    TextRenderer.DrawText(e.Graphics, token, font, new Point(x, y), ForeColor, flags);
                    x += size.Width;
                }
            }
        }
    }

    /// <summary>Label whose &lt;href=...&gt; links raise HyperlinkClick when clicked.</summary>
    public partial class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            AllowHtmlString = true;
            Cursor = Cursors.Hand;
        }

        public event DevExpress.Utils.HyperlinkClickEventHandler HyperlinkClick;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click anywhere on the label raises HyperlinkClick here, and only the first <href>
            // in the text is read. The suite raises the event only for a click on a link's own
            // text, and for the link that was clicked.
            var m = Regex.Match(Text, "<href\\s*=\\s*\"?([^\">]*)\"?\\s*>(.*?)</href>", RegexOptions.IgnoreCase);
            var link = m.Success ? m.Groups[1].Value : Text;
            var text = m.Success ? m.Groups[2].Value : base.Text;
            HyperlinkClick?.Invoke(this, new DevExpress.Utils.HyperlinkClickEventArgs { Link = link, Text = text, MouseArgs = e as MouseEventArgs });
        }
    }

    public partial class SimpleButton : BaseButton { }

    /// <summary>Button that shows its DropDownControl (a PopupMenu) below it when clicked.</summary>
    public partial class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Every click on the button opens the menu here, with no separate arrow part. The
            // suite's button opens the menu from its arrow and raises a plain click from its body
            // unless ActAsDropDown is set.
            if (DropDownControl is DevExpress.XtraBars.PopupMenu menu) menu.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    /// <summary>Toggle button (a CheckBox that looks like a button); GroupIndex makes buttons exclusive.</summary>
    public partial class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public int GroupIndex { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && GroupIndex > 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckButton other && other.GroupIndex == GroupIndex) other.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>Two panels with a splitter; Horizontal puts them side by side.</summary>
    public partial class SplitContainerControl : SplitContainer
    {
        int position = -1;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility panelVisibility;
        bool collapsed;

        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            SplitterMoved += SplitterMovedByUser;
        }

        /// <summary>True: Panel1 left and Panel2 right; false: one above the other.</summary>
        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        /// <summary>Size of the fixed panel (Panel2's when it is the fixed one).</summary>
        public int SplitterPosition
        {
            get
            {
                if (position < 0) return SplitterDistance;
                return position;
            }
            set { position = value; ApplyPosition(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get => fixedPanel;
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : System.Windows.Forms.FixedPanel.None;
                ApplyPosition();
            }
        }

        public SplitCollapsePanel CollapsePanel { get; set; }

        public bool Collapsed
        {
            get => collapsed;
            set { collapsed = value; ApplyVisibility(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => panelVisibility;
            set { panelVisibility = value; ApplyVisibility(); }
        }

        void ApplyVisibility()
        {
            bool hide1 = panelVisibility == SplitPanelVisibility.Panel2 || (collapsed && CollapsePanel == SplitCollapsePanel.Panel1);
            bool hide2 = panelVisibility == SplitPanelVisibility.Panel1 || (collapsed && CollapsePanel == SplitCollapsePanel.Panel2);
            Panel1Collapsed = hide1;
            Panel2Collapsed = hide2 && !hide1;
        }

        void ApplyPosition()
        {
            if (position < 0) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? total - position - SplitterWidth : position;
            if (distance < Panel1MinSize || distance > total - Panel2MinSize - SplitterWidth) return;
            try { SplitterDistance = distance; } catch (ArgumentException) { } catch (InvalidOperationException) { }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (fixedPanel == SplitFixedPanel.Panel1 || !IsHandleCreated) ApplyPosition();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyPosition();
        }

        void SplitterMovedByUser(object sender, SplitterEventArgs e)
        {
            if (position >= 0) position = fixedPanel == SplitFixedPanel.Panel2 ? (Orientation == Orientation.Vertical ? Width : Height) - SplitterDistance - SplitterWidth : SplitterDistance;
        }
    }

    /// <summary>Message boxes: the plain WinForms MessageBox.</summary>
    public static partial class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Error icons beside editors: the WinForms ErrorProvider.</summary>
    public partial class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { BlinkStyle = ErrorBlinkStyle.NeverBlink; }
        public DXErrorProvider(ContainerControl parent) : base(parent) { BlinkStyle = ErrorBlinkStyle.NeverBlink; }
        public DXErrorProvider(IContainer container) : base(container) { BlinkStyle = ErrorBlinkStyle.NeverBlink; }
    }
}

namespace DevExpress.Utils
{
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    public partial class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }
}
