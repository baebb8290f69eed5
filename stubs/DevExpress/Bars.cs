// Stand-in for the DevExpress WinForms suite: bar items and their links, popup menus, the bar
// manager's toolbars, and the ribbon with its status bar, rendered as tool strips.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarButtonStyle { Default, Check }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarDockStyle { None, Top, Bottom, Left, Right, Standalone }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public readonly BarItem Item;
        public readonly BarItemLink Link;
    }

    // An item shown in one place (toolbar, ribbon, status bar, menu) through its Tool.
    public class BarItemLink
    {
        internal ToolStripItem Tool;
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; item.Links.Add(this); }
        public readonly BarItem Item;
        public readonly bool BeginGroup;
        public string Caption { get { return Item.Caption; } set { Item.Caption = value; } }
        public Rectangle ScreenBounds
        {
            get { return Tool == null || Tool.Owner == null ? Rectangle.Empty : Tool.Owner.RectangleToScreen(Tool.Bounds); }
        }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { BarItemLink l = new BarItemLink(item, beginGroup); Add(l); return l; }

        // Puts a tool for each link on the strip, with a separator before each group.
        internal void Fill(ToolStrip strip)
        {
            foreach (BarItemLink l in this)
            {
                if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                ToolStripItem t = l.Item.CreateTool(l, strip is ToolStripDropDown);
                strip.Items.Add(t);
                l.Item.Apply(t);
            }
        }
    }

    // The items of a manager or ribbon; check buttons of one GroupIndex are exclusive among them.
    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Owner = this; }
    }

    public class BarItem : Component
    {
        string caption = "";
        Image glyph;
        BarItemVisibility visibility;
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();
        internal BarItems Owner;

        public int Id;
        public string Name;
        public object Tag;
        public int Width, LargeWidth;
        public RibbonItemStyles RibbonStyle;
        public BarItemPaintStyle PaintStyle;
        public BarItemLinkAlignment Alignment;
        /// <summary>
        /// Appearance and AppearanceDisabled are stored but never applied to the tools in this
        /// stub, while DevExpress paints bar items with them.
        /// </summary>
        public readonly AppearanceObject Appearance = new AppearanceObject(), AppearanceDisabled = new AppearanceObject();
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public event ItemClickEventHandler ItemClick;

        internal ToolStripItem CreateTool(BarItemLink link, bool menu)
        {
            ToolStripItem t = menu ? new ToolStripMenuItem() : NewTool();
            t.Click += delegate { OnClick(link); };
            if (!menu && (RibbonStyle & RibbonItemStyles.Large) != 0)
            {
                t.TextImageRelation = TextImageRelation.ImageAboveText;
                t.ImageScaling = ToolStripItemImageScaling.None;
                t.AutoSize = false;
            }
            t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            link.Tool = t;
            return t;
        }

        internal virtual ToolStripItem NewTool() { return new ToolStripButton(); }

        protected virtual void OnClick(BarItemLink link) { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link)); }

        internal void Update() { foreach (BarItemLink l in Links) if (l.Tool != null) Apply(l.Tool); }

        internal virtual void Apply(ToolStripItem t)
        {
            t.Text = t.AutoSize ? caption : Wrap(caption, t.Font, LargeWidth);
            t.Image = glyph;
            t.Available = visibility != BarItemVisibility.Never;
            if (t is ToolStripControlHost) ((ToolStripControlHost)t).Control.Visible = t.Available;
            // A large ribbon button is at least LargeWidth wide, and wide enough for its caption.
            if (!t.AutoSize) t.Size = new Size(Math.Max(LargeWidth, TextRenderer.MeasureText(t.Text, t.Font).Width + 12), 70);
            if (t.Owner != null) t.Owner.PerformLayout();
        }

        // Breaks a caption wider than width at the space nearest its middle.
        static string Wrap(string s, Font font, int width)
        {
            if (s.Contains("\n") || TextRenderer.MeasureText(s, font).Width <= width) return s;
            int best = -1;
            for (int i = 0; i < s.Length; i++)
                if (s[i] == ' ' && (best < 0 || Math.Abs(i - s.Length / 2) < Math.Abs(best - s.Length / 2))) best = i;
            return best < 0 ? s : s.Substring(0, best) + "\n" + s.Substring(best + 1);
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonStyle ButtonStyle;
        public int GroupIndex;
        public bool AllowAllUp;

        // Pressed state of a check button; pressing one releases the others of its GroupIndex.
        public bool Down
        {
            get { return down; }
            set
            {
                if (value && GroupIndex != 0 && Owner != null)
                    foreach (BarItem i in Owner)
                    {
                        BarButtonItem b = i as BarButtonItem;
                        if (b != null && b != this && b.GroupIndex == GroupIndex && b.down) { b.down = false; b.Update(); }
                    }
                down = value;
                Update();
            }
        }

        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = !Down || (GroupIndex != 0 && !AllowAllUp);
            base.OnClick(link);
        }

        internal override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            if (t is ToolStripButton) ((ToolStripButton)t).Checked = down;
        }
    }

    /// <summary>
    /// In DevExpress a sub item opens a drop-down of its own links; this stub gives it no links, so
    /// it shows as a plain button that only raises ItemClick.
    /// </summary>
    public class BarSubItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment;
        internal override ToolStripItem NewTool() { return new ToolStripStatusLabel(); }
        internal override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            t.TextAlign = AppearanceObject.Align((HorzAlignment)TextAlignment + 1);
        }
    }

    // An item holding an editor; a progress bar item shows EditValue (0-100) as progress.
    public class BarEditItem : BarItem
    {
        object value;
        public RepositoryItem Edit;
        public object EditValue { get { return value; } set { this.value = value; Update(); } }

        internal override ToolStripItem NewTool()
        {
            // Only a progress bar repository item gets its own tool, and it shows no percent text
            // even with PercentView set; any other Edit becomes a plain text box, unlike
            // DevExpress, which shows the editor of the repository item's type.
            return Edit is RepositoryItemProgressBar ? (ToolStripItem)new ToolStripProgressBar() : new ToolStripTextBox();
        }

        internal override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            if (Width > 0) t.Width = Width;
            ToolStripProgressBar bar = t as ToolStripProgressBar;
            if (bar == null) { t.Text = Convert.ToString(value); return; }
            int v = 0;
            try { v = Convert.ToInt32(value); } catch (Exception) { }
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { if (container != null) container.Add(this); }
        public string Name;
        public RibbonControl Ribbon;
        public readonly BarItemLinkCollection ItemLinks = new BarItemLinkCollection();

        // Shows the links as a context menu at a screen point; choosing one raises its ItemClick.
        public void ShowPopup(Point point)
        {
            if (menu == null) menu = new ContextMenuStrip();
            menu.Items.Clear();
            ItemLinks.Fill(menu);
            menu.Show(point);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public readonly BarItem Item;
    }

    public class Bar
    {
        public string BarName, Text;
        public int DockCol, DockRow;
        public BarDockStyle DockStyle;
        public readonly List<LinkPersistInfo> LinksPersistInfo = new List<LinkPersistInfo>();
        public readonly BaseOptions OptionsBar = new BaseOptions();
    }

    public class BarDockControl : Panel { }

    // Shows each bar as a tool strip in the dock control of its side when initialization ends.
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { if (container != null) container.Add(this); }
        public readonly List<Bar> Bars = new List<Bar>();
        public readonly List<BarDockControl> DockControls = new List<BarDockControl>();
        public readonly BarItems Items = new BarItems();
        public Control Form;
        public Bar MainMenu;
        public int MaxItemId;

        public void BeginInit() { }
        public void EndInit()
        {
            foreach (Bar bar in Bars)
            {
                BarDockControl dock = DockControls.Find(d => (int)d.Dock == (int)bar.DockStyle);
                if (dock == null) continue;
                ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ShowItemToolTips = false };
                BarItemLinkCollection links = new BarItemLinkCollection();
                foreach (LinkPersistInfo p in bar.LinksPersistInfo) links.Add(p.Item);
                links.Fill(strip);
                dock.Controls.Add(strip);
                dock.Size = strip.PreferredSize;
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1 }
    public enum ShowPageHeadersMode { Default, Hide }
    public enum RibbonQuickAccessToolbarLocation { Default, Hidden }

    public class RibbonPage : Component
    {
        public string Name, Text;
        public readonly List<RibbonPageGroup> Groups = new List<RibbonPageGroup>();
    }

    public class RibbonPageGroup : Component
    {
        public string Name, Text;
        public bool ShowCaptionButton;
        public readonly BarItemLinkCollection ItemLinks = new BarItemLinkCollection();
    }

    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem; }

    // The ribbon as one tool strip docked on top: the selected page's groups, separated, with large buttons.
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ShowItemToolTips = false };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(strip);
            strip.MouseEnter += (s, e) => OnMouseEnter(e);
        }
        public string ApplicationButtonText;
        public readonly BarButtonItem ExpandCollapseItem = new BarButtonItem();
        public readonly BarItems Items = new BarItems();
        public int MaxItemId;
        public readonly List<RibbonPage> Pages = new List<RibbonPage>();
        public readonly List<RepositoryItem> RepositoryItems = new List<RepositoryItem>();
        public RibbonPage SelectedPage;
        public ShowPageHeadersMode ShowPageHeadersMode;
        public bool ShowToolbarCustomizeItem;
        public RibbonStatusBar StatusBar;
        public readonly RibbonQuickAccessToolbar Toolbar = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation;

        /// <summary>
        /// The strip is built once, when the control is created, from SelectedPage or else the
        /// first page, without page tabs or group captions; a later change of SelectedPage or of
        /// the groups is not shown, whereas DevExpress draws tabs and captions and switches pages.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            strip.Items.Clear();
            RibbonPage page = SelectedPage ?? (Pages.Count > 0 ? Pages[0] : null);
            if (page == null) return;
            foreach (RibbonPageGroup g in page.Groups)
            {
                if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                g.ItemLinks.Fill(strip);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow; }
        public RibbonControl Ribbon;
        public readonly BarItemLinkCollection ItemLinks = new BarItemLinkCollection();

        /// <summary>
        /// Links are put on the strip only when the control is created, so links added afterwards
        /// are not shown, unlike the DevExpress status bar, which shows them.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Items.Clear();
            ItemLinks.Fill(this);
        }
    }
}
