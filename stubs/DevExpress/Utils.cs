// DevExpress 替身（stand-in）：DevExpress.Utils 中本程序用到的图像集合、外观与对齐类型
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>水平对齐</summary>
    public enum HorzAlignment { Default, Center }

    /// <summary>标题相对控件的位置（Default 即左侧）</summary>
    public enum Locations { Default, Top }

    /// <summary>设计器序列化的图像流；资源缺失时为 null</summary>
    public class ImageCollectionStreamer
    {
    }

    /// <summary>图像集合（Ribbon 的 Images）</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public ImageCollectionStreamer ImageStream { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    #region 外观
    /// <summary>外观：字体、前景色与文字选项，仅在对应 Options.UseXXX 为 true 时生效</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        /// <summary>任一设置改变时引发，宿主控件据此重新应用外观</summary>
        internal event EventHandler Changed;

        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        /// <summary>生效的字体：UseFont 且已设字体时取之，否则取 defaultFont</summary>
        internal Font GetFont(Font defaultFont)
        {
            return Options.UseFont && font != null ? font : defaultFont;
        }
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useFont, useForeColor, useTextOptions;

        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }

        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; owner.OnChanged(); } }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;

        internal TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.OnChanged(); } }
    }
    #endregion
}
