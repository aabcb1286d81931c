// Stand-in for the DevExpress control suite: bar manager, bar items and the popup (context) menu,
// written from the program's callers on plain Windows Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public int Id { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());
    }

    public class BarButtonItem : BarItem { }

    public class BarItemCollection : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>An empty docking strip at a side of the form (no bars are docked in these screens).</summary>
    public class BarDockControl : Control { }

    public class BarDockControlCollection : Collection<BarDockControl> { }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { container?.Add(this); }
        public BarDockControlCollection DockControls { get; } = new BarDockControlCollection();
        public Control Form { get; set; }
        public BarItemCollection Items { get; } = new BarItemCollection();
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    /// <summary>ShowPopup opens a context menu of the linked items; choosing one raises its ItemClick.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public void ShowPopup(Point screenPoint)
        {
            menu.Items.Clear();
            foreach (var link in LinksPersistInfo)
            {
                var item = link.Item;
                menu.Items.Add(item.Caption, item.Glyph, (s, e) => item.PerformClick());
            }
            menu.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
