// DevExpress 替身（stand-in）：XtraBars 与 Ribbon。RibbonControl 是停靠在顶部的普通控件：
// 快速访问工具栏一行、可见页的页签一行、所选页中可见组及其可见项的按钮一行
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only two values in this stub; the DevExpress enum also has OnlyInCustomizing and
    /// OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility { Always, Never }

    /// <summary>
    /// Carries only the item here, while the DevExpress class also exposes the clicked Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public abstract class BarItem
    {
        private string caption = string.Empty;
        private BarItemVisibility visibility;

        /// <summary>所属 Ribbon（由 Ribbon 的 Items 设置）</summary>
        internal RibbonControl Ribbon;

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Stored but never drawn in this stub, where buttons show only their caption text;
        /// DevExpress draws the image from the ribbon's Images.
        /// </summary>
        public int ImageIndex { get; set; }
        public object Tag { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (Ribbon != null) Ribbon.Rebuild(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; if (Ribbon != null) Ribbon.Rebuild(); }
        }

        internal virtual void PerformClick()
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>勾选项：点击时切换 Checked</summary>
    public class BarCheckItem : BarItem
    {
        public bool Checked { get; set; }

        internal override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    /// <summary>子菜单：点击时先引发 Popup，再弹出其 ItemLinks</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public event EventHandler Popup;

        public BarItemLinkCollection ItemLinks { get; private set; }

        internal void OnPopup()
        {
            if (Popup != null) Popup(this, EventArgs.Empty);
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }

        public BarItem Item { get; private set; }

        public string Caption
        {
            get { return Item.Caption; }
        }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form
    {
        /// <summary>
        /// Only stored in this stub, so nothing merges the ribbon into the form's title bar as a
        /// DevExpress RibbonForm does.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    #region 页、组与集合
    public class RibbonBarItems : Collection<BarItem>
    {
        private readonly RibbonControl ribbon;

        internal RibbonBarItems(RibbonControl ribbon) { this.ribbon = ribbon; }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) Add(item);
        }

        public BarCheckItem CreateCheckItem(string caption, bool check)
        {
            BarCheckItem item = new BarCheckItem { Caption = caption, Checked = check };
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, BarItem item)
        {
            item.Ribbon = ribbon;
            base.InsertItem(index, item);
        }
    }

    public class RibbonPage
    {
        private bool visible = true;

        internal RibbonControl Ribbon;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public string Name { get; set; }
        public string KeyTip { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Ribbon != null) Ribbon.Rebuild(); }
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages) Add(page);
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Ribbon = ribbon;
            base.InsertItem(index, item);
            ribbon.Rebuild();
        }
    }

    public class RibbonPageGroup
    {
        private bool visible = true;

        internal RibbonPage Page;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public string Name { get; set; }
        public string KeyTip { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// KeyTip and ShowCaptionButton are only stored here; no key tips or group caption button
        /// are shown, unlike DevExpress.
        /// </summary>
        public bool ShowCaptionButton { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Page != null && Page.Ribbon != null) Page.Ribbon.Rebuild(); }
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups) Add(group);
        }

        /// <summary>
        /// Unlike page insertion, adding a group does not call Rebuild, so a group added after the
        /// handle exists appears only at the next rebuild; DevExpress updates the ribbon at once.
        /// </summary>
        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = page;
            base.InsertItem(index, item);
        }
    }

    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
    }
    #endregion

    /// <summary>状态栏：停靠在底部，按皮肤着色</summary>
    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            ApplySkin(this, EventArgs.Empty);
            UserLookAndFeel.Default.StyleChanged += ApplySkin;
        }

        public RibbonControl Ribbon { get; set; }

        private void ApplySkin(object sender, EventArgs e)
        {
            BackColor = UserLookAndFeel.Default.ActiveSkin.Color;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) UserLookAndFeel.Default.StyleChanged -= ApplySkin;
            base.Dispose(disposing);
        }
    }

    public class RibbonControl : Control
    {
        private const int GroupHeight = 96;
        private readonly ToolStrip toolbarStrip = new ToolStrip();
        private readonly ToolStrip pageStrip = new ToolStrip();
        private readonly Panel groupPanel = new Panel();
        private readonly ContextMenuStrip subMenu = new ContextMenuStrip();
        private bool minimized;
        /// <summary>最小化时，点页签后暂时展开所选页</summary>
        private bool expanded;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Items = new RibbonBarItems(this);
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar();
            foreach (ToolStrip strip in new[] { toolbarStrip, pageStrip })
            {
                strip.Dock = DockStyle.Top;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.ShowItemToolTips = false;
                strip.RenderMode = ToolStripRenderMode.System;
            }
            groupPanel.Dock = DockStyle.Fill;
            Controls.Add(groupPanel);
            Controls.Add(pageStrip);
            Controls.Add(toolbarStrip);
            ApplySkin(this, EventArgs.Empty);
            UserLookAndFeel.Default.StyleChanged += ApplySkin;
        }

        public RibbonBarItems Items { get; private set; }
        public RibbonPageCollection Pages { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// Setting this neither rebuilds nor raises an event in this stub, so the shown page
        /// changes only at the next Rebuild; DevExpress switches pages at once and raises
        /// SelectedPageChanged.
        /// </summary>
        public RibbonPage SelectedPage { get; set; }
        /// <summary>
        /// Images, ApplicationIcon, ApplicationButtonKeyTip and MaxItemId are only stored; this
        /// stub draws no application button and no item images.
        /// </summary>
        public object Images { get; set; }
        public Bitmap ApplicationIcon { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>最小化时只显示页签，点页签才展开该页</summary>
        public bool Minimized
        {
            get { return minimized; }
            set { minimized = value; expanded = false; Rebuild(); }
        }

        #region 界面生成
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        /// <summary>所显示的页：SelectedPage 可见时即它，否则第一个可见页</summary>
        private RibbonPage ShownPage
        {
            get
            {
                if (SelectedPage != null && SelectedPage.Visible && Pages.Contains(SelectedPage)) return SelectedPage;
                foreach (RibbonPage page in Pages)
                    if (page.Visible) return page;
                return null;
            }
        }

        /// <summary>按页、组、项的当前可见性重建界面</summary>
        internal void Rebuild()
        {
            if (!IsHandleCreated) return;
            toolbarStrip.Items.Clear();
            foreach (BarItemLink link in Toolbar.ItemLinks)
            {
                if (link.Item.Visibility == BarItemVisibility.Never) continue;
                ToolStripButton button = new ToolStripButton(link.Item is BarSubItem ? link.Caption + " ▾" : link.Caption);
                BarItemLink l = link;
                button.Click += delegate { OnLinkClick(l, toolbarStrip, new Point(button.Bounds.Left, button.Bounds.Bottom)); };
                toolbarStrip.Items.Add(button);
            }

            RibbonPage shown = ShownPage;
            pageStrip.Items.Clear();
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                ToolStripButton tab = new ToolStripButton(page.Text) { Checked = page == shown };
                RibbonPage p = page;
                tab.Click += delegate { OnPageClick(p); };
                pageStrip.Items.Add(tab);
            }

            while (groupPanel.Controls.Count > 0) groupPanel.Controls[0].Dispose();
            int x = 4;
            if (shown != null)
            {
                foreach (RibbonPageGroup group in shown.Groups)
                {
                    if (!group.Visible) continue;
                    GroupBox box = CreateGroupBox(group);
                    box.Location = new Point(x, 2);
                    groupPanel.Controls.Add(box);
                    x = box.Right + 4;
                }
            }
            groupPanel.Visible = !minimized || expanded;
            Height = toolbarStrip.Height + pageStrip.Height + (groupPanel.Visible ? GroupHeight : 0);
        }

        /// <summary>组：标题加上各可见项的按钮，每列排到组高为止</summary>
        private GroupBox CreateGroupBox(RibbonPageGroup group)
        {
            GroupBox box = new GroupBox { Text = group.Text, Height = GroupHeight - 4 };
            int x = 6, y = 18, columnWidth = 0;
            foreach (BarItemLink link in group.ItemLinks)
            {
                if (link.Item.Visibility == BarItemVisibility.Never) continue;
                Button button = new Button { Text = link.Caption, FlatStyle = FlatStyle.Flat, AutoSize = true };
                button.Size = button.PreferredSize;
                if (y > 18 && y + button.Height > box.Height - 4)
                {
                    x += columnWidth + 4;
                    y = 18;
                    columnWidth = 0;
                }
                button.Location = new Point(x, y);
                BarItemLink l = link;
                button.Click += delegate { OnLinkClick(l, button, new Point(0, button.Height)); };
                box.Controls.Add(button);
                y += button.Height + 2;
                columnWidth = Math.Max(columnWidth, button.Width);
            }
            box.Width = Math.Max(x + columnWidth + 6, TextRenderer.MeasureText(group.Text, Font).Width + 16);
            return box;
        }

        private void OnPageClick(RibbonPage page)
        {
            // Emulates the minimized ribbon: a tab click expands the page, a second click on the
            // same shown page collapses it, and clicking a non-menu item in OnLinkClick collapses
            // it too.
            expanded = minimized && !(expanded && page == ShownPage);
            SelectedPage = page;
            Rebuild();
        }

        /// <summary>子菜单弹出其项（先引发 Popup）；其他项引发 ItemClick</summary>
        private void OnLinkClick(BarItemLink link, Control anchor, Point location)
        {
            BarSubItem sub = link.Item as BarSubItem;
            if (sub == null)
            {
                if (expanded)
                {
                    expanded = false;
                    Rebuild();
                }
                link.Item.PerformClick();
                return;
            }
            sub.OnPopup();
            subMenu.Items.Clear();
            foreach (BarItemLink subLink in sub.ItemLinks)
            {
                if (subLink.Item.Visibility == BarItemVisibility.Never) continue;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(subLink.Caption);
                BarCheckItem check = subLink.Item as BarCheckItem;
                if (check != null) menuItem.Checked = check.Checked;
                BarItemLink l = subLink;
                menuItem.Click += delegate { l.Item.PerformClick(); };
                subMenu.Items.Add(menuItem);
            }
            subMenu.Show(anchor, location);
        }

        private void ApplySkin(object sender, EventArgs e)
        {
            Color color = UserLookAndFeel.Default.ActiveSkin.Color;
            Color text = color.GetBrightness() < 0.5f ? Color.White : Color.Black;
            BackColor = groupPanel.BackColor = color;
            ForeColor = groupPanel.ForeColor = text;
            // Mono 的 ToolStrip 另有 BackColor/ForeColor，须按 ToolStrip 类型设置
            foreach (ToolStrip strip in new[] { toolbarStrip, pageStrip })
            {
                strip.BackColor = color;
                strip.ForeColor = text;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UserLookAndFeel.Default.StyleChanged -= ApplySkin;
                subMenu.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
