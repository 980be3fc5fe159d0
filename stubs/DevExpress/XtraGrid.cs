// 替身（stand-in）：代替 DevExpress XtraGrid 的表格控件 GridControl，
// 只含本程序调用的成员：以 DataGridView 显示 DataSource（DataTable）的各行，可编辑。
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// 表格控件：显示 DataSource 的行；与 DevExpress 一样不带空白的新增行
    /// </summary>
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AllowUserToAddRows = false;
        }
    }
}
