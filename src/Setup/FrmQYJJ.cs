/*
 * Shows a fixed, read-only picture taken from the form's resources, with no logic beyond the
 * designer setup.
 */
using System.Windows.Forms;

namespace cn.com.wq.ashen.Setup
{
    /// <summary>
    /// 企业简介界面：只读的简介图片（取自窗体资源）
    /// </summary>
    public partial class FrmQYJJ : Form
    {
        public FrmQYJJ()
        {
            InitializeComponent();
        }
    }
}
