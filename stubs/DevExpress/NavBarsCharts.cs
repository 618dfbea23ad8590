// Stand-in for the DevExpress WinForms suite (DevExpress.XtraNavBar, DevExpress.XtraBars,
// DevExpress.XtraCharts): a navigation bar of group headers and link labels, bars shown as a
// menu strip and a status strip, and a chart that draws one bar per row of its series' data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        string caption = ""; bool visible = true;
        internal NavBarControl NavBar;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; if (NavBar != null) NavBar.Rebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; if (NavBar != null) NavBar.Rebuild(); } }
        public event NavBarLinkEventHandler LinkClicked;
        /// <summary>What a click on the item's link does.</summary>
        public void PerformClick() { if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(this)); }
    }

    public class NavBarGroup : Component
    {
        string caption = ""; bool visible = true;
        internal NavBarControl NavBar;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; if (NavBar != null) NavBar.Rebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; if (NavBar != null) NavBar.Rebuild(); } }
        public List<NavBarItem> ItemLinks { get; } = new List<NavBarItem>();
        /// <summary>A control shown inside the group under its links (e.g. a combo box).</summary>
        public Control ControlContainer { get; set; }
    }

    /// <summary>Lays out each visible group as a header followed by its visible items' links.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        bool initializing;
        public NavBarControl() { AutoScroll = true; BackColor = SystemColors.ControlLight; }
        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            foreach (var g in Groups) { g.NavBar = this; foreach (var i in g.ItemLinks) i.NavBar = this; }
            Rebuild();
        }
        internal void Rebuild()
        {
            if (initializing) return;
            SuspendLayout();
            Controls.Clear();
            int y = 4;
            foreach (var g in Groups.Where(g => g.Visible))
            {
                Controls.Add(new Label { Text = g.Caption, Location = new Point(2, y), Width = Width - 8, Height = 22, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft });
                y += 26;
                foreach (var item in g.ItemLinks.Where(i => i.Visible))
                {
                    var link = new LinkLabel { Text = item.Caption, Location = new Point(14, y), AutoSize = true };
                    var target = item;
                    link.LinkClicked += (s, e) => target.PerformClick();
                    Controls.Add(link);
                    y += 22;
                }
                if (g.ControlContainer != null) { g.ControlContainer.Location = new Point(14, y); Controls.Add(g.ControlContainer); y += g.ControlContainer.Height + 4; }
                y += 6;
            }
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public abstract class BarItem : Component
    {
        string caption = "";
        internal ToolStripItem Shown;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; if (Shown != null) Shown.Text = caption; } }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); }
        internal abstract ToolStripItem Make();
    }
    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem Make() { return Shown = new ToolStripStatusLabel(Caption) { Spring = true, TextAlign = ContentAlignment.MiddleLeft }; }
    }
    public class BarButtonItem : BarItem
    {
        internal override ToolStripItem Make() { var i = new ToolStripMenuItem(Caption); i.Click += (s, e) => PerformClick(); return Shown = i; }
    }

    public enum BarDockStyle { None, Left, Top, Right, Bottom }

    public class Bar
    {
        public string BarName { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
    }

    /// <summary>Shows its top bars as a menu strip and its bottom bars as a status strip of the form.</summary>
    public class BarManager : Component
    {
        Control form;
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                foreach (var bar in Bars)
                {
                    // Only bars docked at Bottom become a status strip; every other dock style,
                    // including Left, Right and None, becomes a menu strip added to the form,
                    // whereas DevExpress docks each bar at its own DockStyle. The strips are built
                    // only when Form is set, so bars or items added afterwards never appear.
                    ToolStrip strip = bar.DockStyle == BarDockStyle.Bottom ? (ToolStrip)new StatusStrip() : new MenuStrip();
                    foreach (var item in bar.ItemLinks) strip.Items.Add(item.Make());
                    form.Controls.Add(strip);
                }
            }
        }
    }
}

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Pie, Area, Point }

    public class Series
    {
        public Series(string name, ViewType view) { Name = name; View = view; }
        public string Name { get; private set; }
        public ViewType View { get; private set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public List<string> ValueDataMembers { get; } = new List<string>();
    }

    public class SeriesCollection : CollectionBase
    {
        internal Action changed;
        public Series this[int index] { get { return (Series)List[index]; } }
        public void Add(Series series) { List.Add(series); }
        protected override void OnInsertComplete(int index, object value) { if (changed != null) changed(); }
        protected override void OnClearComplete() { if (changed != null) changed(); }
    }

    public class HotTrackEventArgs : EventArgs
    {
        public object Object { get; internal set; }
    }
    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    /// <summary>Draws one bar per row of each series' data source, labelled with its argument and value.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection { changed = Invalidate };
        }
        public SeriesCollection Series { get; private set; }
        public event HotTrackEventHandler ObjectHotTracked;
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The (argument, value) pairs of the first series, in row order.</summary>
        public List<KeyValuePair<string, double>> Points()
        {
            var points = new List<KeyValuePair<string, double>>();
            if (Series.Count == 0) return points;
            var s = Series[0];
            var table = s.DataSource as DataTable;
            if (table == null || s.ValueDataMembers.Count == 0) return points;
            foreach (DataRow r in table.Rows)
            {
                double v; double.TryParse(Convert.ToString(r[s.ValueDataMembers[0]]), out v);
                points.Add(new KeyValuePair<string, double>(Convert.ToString(r[s.ArgumentDataMember]), v));
            }
            return points;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // This stub always draws plain bars for the first series only and ignores each series'
            // View and any further series, while DevExpress draws every series in its own view
            // type.
            var points = Points();
            if (points.Count == 0) return;
            double max = Math.Max(1, points.Max(p => p.Value));
            int w = Math.Max(4, (Width - 20) / points.Count);
            for (int i = 0; i < points.Count; i++)
            {
                int h = (int)((Height - 40) * points[i].Value / max);
                var r = new Rectangle(10 + i * w + 2, Height - 20 - h, w - 4, h);
                e.Graphics.FillRectangle(Brushes.SteelBlue, r);
                e.Graphics.DrawString(points[i].Value.ToString(), Font, Brushes.Black, r.X, r.Y - 14);
                e.Graphics.DrawString(points[i].Key, Font, Brushes.Black, r.X, Height - 18);
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The args' Object is never set, so handlers get null on every mouse move, unlike
            // DevExpress, which passes the chart element under the pointer.
            if (ObjectHotTracked != null) ObjectHotTracked(this, new HotTrackEventArgs());
        }
    }
}
