// Stand-in for the DevExpress control suite: forms, panels, labels, buttons, message box, wait
// panel and tab control, written from the program's callers on plain Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public enum LabelAutoSizeMode { Default, None }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with its caption (Text) drawn in the frame.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None;
            set => AutoSize = value != LabelAutoSizeMode.None;
        }

        private void ApplyAppearance()
        {
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (Appearance.Font != null) Font = Appearance.Font;
            TextAlign = AppearanceObject.Align(Appearance.TextOptions.HAlignment);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
    }

    /// <summary>
    /// Message box. Tests set Answer (text, caption -> result) to answer without a window; null
    /// shows a real message box.
    /// </summary>
    public static class XtraMessageBox
    {
        public static Func<string, string, DialogResult> Answer;

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            Answer != null ? Answer(text, caption) : MessageBox.Show(text, caption, buttons, icon);
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>The "please wait" panel: draws its caption and description.</summary>
    public class ProgressPanel : Control
    {
        private string description = "";
        public ProgressPanel() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public string Caption { get; set; } = "Please Wait";
        public string Description { get => description; set { description = value; Invalidate(); } }

        /// <summary>
        /// Only the caption and description are drawn, in ForeColor using the appearance fonts. The
        /// DevExpress ProgressPanel also draws an animated wait indicator and uses the appearance
        /// colours.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var f1 = AppearanceCaption.Font ?? Font;
            var f2 = AppearanceDescription.Font ?? Font;
            TextRenderer.DrawText(e.Graphics, Caption, f1, new Point(4, 4), ForeColor);
            TextRenderer.DrawText(e.Graphics, Description, f2, new Point(4, 8 + f1.Height), ForeColor);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        internal XtraTabControl Owner;
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.SyncPages(); } }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
    }

    public class XtraTabPageCollection
    {
        private readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> Pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => Pages.Count;
        public XtraTabPage this[int index] => Pages[index];
        public void Add(XtraTabPage page) { page.Owner = owner; Pages.Add(page); owner.SyncPages(); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Remove(XtraTabPage page) { page.Owner = null; Pages.Remove(page); owner.SyncPages(); }
    }

    /// <summary>Tab control whose pages can be hidden (PageVisible) without leaving TabPages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage selected;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage ?? selected;
            set { selected = value; if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get => TabPages.Pages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        internal void SyncPages()
        {
            var keep = SelectedTabPage;
            base.TabPages.Clear();
            foreach (var p in TabPages.Pages) if (p.PageVisible) base.TabPages.Add(p);
            if (keep != null && keep.PageVisible) SelectedTabPage = keep;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
