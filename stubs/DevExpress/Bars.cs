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
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Top, Bottom, Left, Right, Standalone }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    /// <summary>An item shown in one place (toolbar, ribbon, status bar, menu) through its Tool.</summary>
    public class BarItemLink
    {
        internal ToolStripItem Tool;
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; item.Links.Add(this); }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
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

        /// <summary>Puts a tool for each link on the strip, with a separator before each group.</summary>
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

    /// <summary>The items of a manager or ribbon; check buttons of one GroupIndex are exclusive among them.</summary>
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

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; }
        public int LargeWidth { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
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
            t.Text = caption;
            t.Image = glyph;
            t.Available = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            if (t is ToolStripControlHost) ((ToolStripControlHost)t).Control.Visible = t.Available;
            // A large ribbon button is at least LargeWidth wide, and wide enough for its caption.
            if (!t.AutoSize) t.Size = new Size(Math.Max(LargeWidth, TextRenderer.MeasureText(caption, t.Font).Width + 12), 70);
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }

        /// <summary>Pressed state of a check button; pressing one releases the others of its GroupIndex.</summary>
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

    public class BarSubItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem NewTool() { return new ToolStripStatusLabel(); }
        internal override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            t.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>An item holding an editor; a progress bar item shows EditValue (0-100) as progress.</summary>
    public class BarEditItem : BarItem
    {
        object value;
        public RepositoryItem Edit { get; set; }
        public object EditValue { get { return value; } set { this.value = value; Update(); } }

        internal override ToolStripItem NewTool()
        {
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
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        /// <summary>Shows the links as a context menu at a screen point; choosing one raises its ItemClick.</summary>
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
        public BarItem Item { get; private set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BaseOptions OptionsBar { get; } = new BaseOptions();
    }

    public class BarDockControl : Panel { }

    /// <summary>Shows each bar as a tool strip in the dock control of its side when initialization ends.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { if (container != null) container.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public BarItems Items { get; } = new BarItems();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        public void EndInit()
        {
            foreach (Bar bar in Bars)
            {
                BarDockControl dock = DockControls.Find(d => (int)d.Dock == (int)bar.DockStyle);
                if (dock == null) continue;
                ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
                BarItemLinkCollection links = new BarItemLinkCollection();
                foreach (LinkPersistInfo p in bar.LinksPersistInfo) links.Add(p.Item);
                links.Fill(strip);
                dock.Controls.Add(strip);
                if (dock.Dock == DockStyle.Top || dock.Dock == DockStyle.Bottom) dock.Height = strip.PreferredSize.Height;
                else dock.Width = strip.PreferredSize.Width;
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool ShowCaptionButton { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem { get; set; } }

    /// <summary>The ribbon as one tool strip docked on top: the selected page's groups, separated, with large buttons.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };

        public RibbonControl() { Dock = DockStyle.Top; Controls.Add(strip); }
        public string ApplicationButtonText { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public RibbonPage SelectedPage { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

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
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Items.Clear();
            ItemLinks.Fill(this);
        }
    }
}
