// DevExpress 替身（stand-in）：XtraLayout 布局控件。各项按设计的位置与大小随控件尺寸等比放置，标题绘在其控件之上（或左侧）
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; private set; }
        public int Right { get; private set; }
        public int Top { get; private set; }
        public int Bottom { get; private set; }
    }
}

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text;

        /// <summary>所在的组（由组的 Items 设置）</summary>
        internal LayoutControlGroup Parent;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                LayoutControl owner = Owner;
                if (owner != null) owner.Invalidate();
            }
        }

        internal virtual LayoutControl Owner
        {
            get { return Parent == null ? null : Parent.Owner; }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            LayoutControl owner = Owner;
            if (owner != null) owner.PerformLayout();
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public LayoutControlItem()
        {
            AppearanceItemCaption = new AppearanceObject();
        }

        public AppearanceObject AppearanceItemCaption { get; private set; }
        public Control Control { get; set; }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl RootOwner;

        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection(this);
        }

        public LayoutItemCollection Items { get; private set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public bool TextVisible { get; set; }

        internal override LayoutControl Owner
        {
            get { return RootOwner ?? base.Owner; }
        }
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup group;

        internal LayoutItemCollection(LayoutControlGroup group) { this.group = group; }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.Parent = group;
            base.InsertItem(index, item);
        }
    }

    public class LayoutControl : Control, ISupportInitialize
    {
        /// <summary>项与其控件之间的边距</summary>
        private const int ItemPadding = 5;
        private LayoutControlGroup root;

        public LayoutControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (root != null) root.RootOwner = this;
                PerformLayout();
            }
        }

        #region 布局与绘制
        /// <summary>项在控件中的区域：设计坐标按当前尺寸与根组设计尺寸之比缩放</summary>
        private Rectangle ItemBounds(BaseLayoutItem item)
        {
            float sx = root.Size.Width > 0 ? (float)ClientSize.Width / root.Size.Width : 1f;
            float sy = root.Size.Height > 0 ? (float)ClientSize.Height / root.Size.Height : 1f;
            return Rectangle.Round(new RectangleF(item.Location.X * sx, item.Location.Y * sy, item.Size.Width * sx, item.Size.Height * sy));
        }

        /// <summary>标题区与控件区</summary>
        private void Split(LayoutControlItem item, out Rectangle caption, out Rectangle control)
        {
            Rectangle r = ItemBounds(item);
            r.Inflate(-ItemPadding, -ItemPadding);
            if (item.TextLocation == Locations.Top)
            {
                caption = new Rectangle(r.X, r.Y, r.Width, item.TextSize.Height);
                control = new Rectangle(r.X, caption.Bottom + ItemPadding, r.Width, r.Height - caption.Height - ItemPadding);
            }
            else
            {
                caption = new Rectangle(r.X, r.Y, item.TextSize.Width, r.Height);
                control = new Rectangle(caption.Right + ItemPadding, r.Y, r.Width - caption.Width - ItemPadding, r.Height);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null) return;
            foreach (BaseLayoutItem baseItem in root.Items)
            {
                LayoutControlItem item = baseItem as LayoutControlItem;
                if (item == null || item.Control == null) continue;
                Rectangle caption, control;
                Split(item, out caption, out control);
                if (item.Control.Bounds != control) item.Control.Bounds = control;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null) return;
            foreach (BaseLayoutItem baseItem in root.Items)
            {
                LayoutControlItem item = baseItem as LayoutControlItem;
                if (item == null || string.IsNullOrEmpty(item.Text)) continue;
                Rectangle caption, control;
                Split(item, out caption, out control);
                AppearanceObject app = item.AppearanceItemCaption;
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping;
                if (app.Options.UseTextOptions && app.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                TextRenderer.DrawText(e.Graphics, item.Text, app.GetFont(Font), caption, app.Options.UseForeColor ? app.ForeColor : ForeColor, flags);
            }
        }
        #endregion

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { PerformLayout(); }
    }
}
