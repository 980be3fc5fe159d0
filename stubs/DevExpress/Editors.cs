// DevExpress 替身（stand-in）：XtraEditors 中的消息框、标签、面板与图片编辑控件，建在 System.Windows.Forms 上
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }

    public enum PictureSizeMode { Clip, Stretch }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>图片编辑控件的属性</summary>
    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        private readonly Control owner;
        private PictureSizeMode sizeMode;

        internal RepositoryItemPictureEdit(Control owner) { this.owner = owner; }

        public bool ReadOnly { get; set; }
        public bool ShowMenu { get; set; }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; owner.Invalidate(); } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { owner.Invalidate(); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>消息框，交给 MessageBox.Show</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>标签：透明背景、自动大小，Appearance 中启用的字体与前景色生效</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate
            {
                if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
                if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            };
        }

        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>面板</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>图片编辑控件：EditValue 为 Image 时按 Properties.SizeMode 绘出</summary>
    public class PictureEdit : Control
    {
        private object editValue;

        public PictureEdit()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; private set; }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; Invalidate(); }
        }

        public Image Image
        {
            get { return editValue as Image; }
            set { EditValue = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image image = Image;
            if (image == null) return;
            if (Properties.SizeMode == PictureSizeMode.Stretch)
                e.Graphics.DrawImage(image, ClientRectangle);
            else
                e.Graphics.DrawImage(image, 0, 0, image.Width, image.Height);
        }
    }
}
