// DevExpress 替身（stand-in）：LookAndFeel 与 Skins。几种皮肤只以一种主色着色 Ribbon 与状态栏
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        internal SkinContainer(string skinName, Color color)
        {
            SkinName = skinName;
            Color = color;
        }

        public string SkinName { get; private set; }

        /// <summary>皮肤主色</summary>
        internal Color Color { get; private set; }
    }

    public class SkinManager
    {
        public static readonly SkinManager Default = new SkinManager();

        private SkinManager()
        {
            Skins = new[]
            {
                new SkinContainer("Black", Color.FromArgb(64, 64, 64)),
                new SkinContainer("Blue", Color.FromArgb(191, 219, 255)),
                new SkinContainer("Caramel", Color.FromArgb(222, 200, 160)),
                new SkinContainer("Money Twins", Color.FromArgb(180, 200, 225)),
                new SkinContainer("Office 2007 Blue", Color.FromArgb(208, 224, 245)),
            };
        }

        public SkinContainer[] Skins { get; private set; }

        /// <summary>按名找皮肤，没有则为 null</summary>
        internal SkinContainer Find(string skinName)
        {
            foreach (SkinContainer skin in Skins)
                if (skin.SkinName == skinName) return skin;
            return null;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>全程序共用的外观设置</summary>
    public class UserLookAndFeel
    {
        internal static readonly UserLookAndFeel Default = new UserLookAndFeel();
        private string skinName = "Black";

        private UserLookAndFeel() { }

        /// <summary>皮肤改变时引发</summary>
        internal event EventHandler StyleChanged;

        public string SkinName
        {
            get { return skinName; }
            set
            {
                if (skinName == value) return;
                skinName = value;
                if (StyleChanged != null) StyleChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>当前生效的皮肤名；未知的名称不生效，取第一个皮肤</summary>
        public string ActiveSkinName
        {
            get { return ActiveSkin.SkinName; }
        }

        internal DevExpress.Skins.SkinContainer ActiveSkin
        {
            get { return DevExpress.Skins.SkinManager.Default.Find(skinName) ?? DevExpress.Skins.SkinManager.Default.Skins[0]; }
        }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return UserLookAndFeel.Default; }
        }
    }
}
