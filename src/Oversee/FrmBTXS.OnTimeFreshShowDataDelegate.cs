/*
 * Adds a private delegate type for parameterless void methods to the partial form.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using cn.com.wq.ashen;

namespace cn.com.wq.ashen.Oversee
{
    public partial class FrmBTXS : Form
    {
        /// <summary>
        /// Being private, only code inside FrmBTXS can use it.
        /// </summary>
        private delegate void OnTimeFreshShowDataDelegate();
    }
}
