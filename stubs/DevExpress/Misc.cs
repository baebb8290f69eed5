// Stand-in for the DevExpress WinForms suite: shared utilities (appearance, super tooltips, image
// collection, option bags), look-and-feel and skins, and the tab control, on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, DateTime, Custom }
    public enum ToolTipType { Default, SuperTip }
    public enum ToolTipIconType { None, Information }

    // A collection that tells its owner when its content changes.
    public class NotifyList<T> : Collection<T>
    {
        internal Action Changed;
        public void AddRange(T[] items) { foreach (T i in items) Items.Add(i); Notify(); }
        void Notify() { if (Changed != null) Changed(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Notify(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Notify(); }
        protected override void ClearItems() { base.ClearItems(); Notify(); }
    }

    // Option flags of views, tree lists and bars; only a few change the display.
    public class BaseOptions
    {
        public bool AllowColumnMoving = true, AllowColumnResizing = true, AllowSort = true, ColumnAutoWidth = true,
            Editable = true, ShowIndicator = true, AllowFilter, AllowGroup, AllowQuickHideColumns, AllowColumnMRUFilterList,
            AllowFilterEditor, AllowMRUFilterList, AllowFindPanel, EnableColumnMenu, EnableFooterMenu, EnableGroupPanelMenu,
            AutoFocusNewRow, EnableAppearanceFocusedCell, ShowGroupPanel, ShowHorzLines, ShowVertLines, AllowEdit,
            AllowMoveToCustomizationForm, AllowSize, ShowInCustomizationForm, AllowQuickCustomization, DrawDragBorder,
            MultiLine, UseWholeRow;
    }

    public class AppearanceOptions { public bool UseFont, UseBackColor, UseTextOptions; }
    public class TextOptions { public HorzAlignment HAlignment; public WordWrap WordWrap; }

    public class AppearanceObject
    {
        internal Action Changed;
        Font font;
        Color back;
        public readonly AppearanceOptions Options = new AppearanceOptions();
        public readonly TextOptions TextOptions = new TextOptions();
        public Font Font { get { return font; } set { font = value; if (Changed != null) Changed(); } }
        public Color BackColor { get { return back; } set { back = value; if (Changed != null) Changed(); } }

        // The font goes to the outer control (children inherit it), the color to the inner one.
        internal void ApplyTo(Control outer, Control inner)
        {
            if (font != null) outer.Font = font;
            try { inner.BackColor = back; } catch (ArgumentException) { }
        }

        internal static ContentAlignment Align(HorzAlignment h)
        {
            return h == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    public class FormatInfo { public string FormatString; public FormatType FormatType; }

    public class BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem { public string Text; public int LeftIndent; }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class SuperToolTip
    {
        public readonly List<BaseToolTipItem> Items = new List<BaseToolTipItem>();

        // The items as plain text, one per line (a separator gives an empty line).
        public override string ToString()
        {
            // DevExpress draws a super tooltip with styled titles, indents and separators, but
            // this stub flattens it to plain text and drops LeftIndent.
            List<string> lines = new List<string>();
            foreach (BaseToolTipItem i in Items)
                lines.Add(i is ToolTipItem ? (((ToolTipItem)i).Text ?? "").Trim() : "");
            return string.Join("\n", lines);
        }
    }

    // Settings of the one tooltip window the editors share.
    public class ToolTipController
    {
        /// <summary>
        /// All ToolTipController instances share this one static ToolTip, so delays set through one
        /// controller change every other, whereas DevExpress controllers each keep their own
        /// settings.
        /// </summary>
        static ToolTip tip;
        internal static ToolTip Tip { get { return tip ?? (tip = new ToolTip()); } }
        public int AutoPopDelay { get { return Tip.AutoPopDelay; } set { Tip.AutoPopDelay = value; } }
        public int InitialDelay { get { return Tip.InitialDelay; } set { Tip.InitialDelay = value; } }
        public bool Rounded;
        public ToolTipType ToolTipType;
    }

    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController(IContainer container) { if (container != null) container.Add(this); }
        public readonly ToolTipController DefaultController = new ToolTipController();
        /// <summary>
        /// The body is empty here, so the value has no effect; DevExpress uses it to turn HTML
        /// formatting of the control's tooltips on or off.
        /// </summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
    }

    public class ImageCollectionStreamer { }

    // The names of the collection's images by index (no form here shows the images themselves).
    public class ImageCollectionImages : Dictionary<int, string>
    {
        public void SetKeyName(int index, string name) { this[index] = name; }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { if (container != null) container.Add(this); }
        /// <summary>
        /// This holds key names only and no images, and ImageStream is never read here, whereas
        /// DevExpress loads the collection's images from it.
        /// </summary>
        public readonly ImageCollectionImages Images = new ImageCollectionImages();
        public ImageCollectionStreamer ImageStream;
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        // Registered skins and the back color a form takes with each.
        internal static readonly Dictionary<string, Color> Skins = new Dictionary<string, Color>();
        internal static bool FormSkins;
        public static void EnableFormSkins() { FormSkins = true; }
        /// <summary>
        /// A skin here is just a name and one color, whereas a DevExpress skin paints every
        /// control.
        /// </summary>
        internal static void Add(string name, int r, int g, int b) { Skins[name] = Color.FromArgb(r, g, b); }
    }
}

namespace DevExpress.UserSkins
{
    using DevExpress.Skins;

    public static class OfficeSkins
    {
        public static void Register()
        {
            SkinManager.Add("Office 2007 Blue", 207, 221, 238);
            SkinManager.Add("Office 2007 Black", 214, 214, 214);
            SkinManager.Add("Office 2007 Silver", 232, 235, 240);
        }
    }

    public static class BonusSkins
    {
        public static void Register()
        {
            SkinManager.Add("Black", 205, 205, 210);
            SkinManager.Add("Blue", 214, 228, 245);
            SkinManager.Add("Caramel", 238, 228, 205);
            SkinManager.Add("Lilian", 232, 226, 240);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    using DevExpress.XtraEditors;

    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();
        string skin = "";
        public bool UseWindowsXPTheme;
        public string SkinName
        {
            get { return skin; }
            set { skin = value ?? ""; if (this == Default) XtraForm.ApplySkinToAll(); }
        }
    }

    // Sets the skin of every form through LookAndFeel.
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { if (container != null) container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }

    public static class LookAndFeelHelper
    {
        public static void ForceDefaultLookAndFeelChanged() { XtraForm.ApplySkinToAll(); }
    }
}

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public readonly XtraTabPage PrevPage, Page;
    }

    public class XtraTabPage : TabPage
    {
        bool visible = true;
        internal XtraTabControl Owner;
        /// <summary>
        /// Hiding a page takes it out of the underlying TabControl and rebuilds the tab list,
        /// whereas DevExpress only hides its header; if the selected page is hidden, the selection
        /// goes to the first visible page.
        /// </summary>
        public bool PageVisible { get { return visible; } set { visible = value; if (Owner != null) Owner.SyncPages(); } }
    }

    public class PageAppearance { public readonly AppearanceObject Header = new AppearanceObject(); }

    // A TabControl showing the pages of TabPages whose PageVisible is set.
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        readonly NotifyList<XtraTabPage> pages = new NotifyList<XtraTabPage>();
        XtraTabPage last, wanted;
        bool syncing;

        public XtraTabControl() { pages.Changed = SyncPages; }
        public new NotifyList<XtraTabPage> TabPages { get { return pages; } }
        public readonly PageAppearance AppearancePage = new PageAppearance();
        /// <summary>
        /// HeaderOrientation and TabPageWidth are stored but never read here, whereas in DevExpress
        /// they shape the tab headers.
        /// </summary>
        public TabOrientation HeaderOrientation;
        public int TabPageWidth;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public TabHeaderLocation HeaderLocation
        {
            get { return (TabHeaderLocation)Alignment; }
            set
            {
                Alignment = (TabAlignment)value;
                if (value < TabHeaderLocation.Left) return;
                // Side headers keep their text horizontal: fixed-size headers drawn here.
                SizeMode = TabSizeMode.Fixed;
                ItemSize = new Size(26, 120);
                DrawMode = TabDrawMode.OwnerDrawFixed;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            using (Font f = new Font(Font, e.Index == SelectedIndex ? FontStyle.Bold : FontStyle.Regular))
                TextRenderer.DrawText(e.Graphics, base.TabPages[e.Index].Text, f, e.Bounds, ForeColor);
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { wanted = value; if (base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return pages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < pages.Count) SelectedTabPage = pages[value]; }
        }

        // Puts the visible pages on the control, keeping the selection when it stays visible.
        internal void SyncPages()
        {
            syncing = true;
            TabPage sel = SelectedTab ?? wanted;
            SuspendLayout();
            base.TabPages.Clear();
            foreach (XtraTabPage p in pages)
            {
                p.Owner = this;
                if (p.PageVisible) base.TabPages.Add(p);
            }
            int i = base.TabPages.IndexOf(sel);
            SelectedIndex = i >= 0 ? i : base.TabPages.Count > 0 ? 0 : -1;
            ResumeLayout();
            syncing = false;
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage cur = SelectedTabPage;
            if (syncing || cur == last) return;
            XtraTabPage prev = last;
            last = cur;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, cur));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
