/*
 * Loads every history_data row, newest id first, into a grid once when the window opens. There is
 * no paging or refresh, so the whole table is read into memory on each open.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using cn.com.wq.ashen.basic.Helper;

namespace cn.com.wq.ashen.Oversee
{
    /// <summary>
    /// 历史数据界面：history_data 的全部记录，新的在前
    /// </summary>
    public partial class FrmLSSJ : Form
    {
        public FrmLSSJ()
        {
            InitializeComponent();
        }

        private void FrmLSSJ_Load(object sender, EventArgs e)
        {
            // Skips the query while the form is hosted in the designer.
            if (this.DesignMode)
                return;
            this.OnLoad();
        }

        /// <summary>
        /// 读取历史记录，填入表格
        /// </summary>
        protected virtual void OnLoad()
        {
            SqlHelper oSqlHelper = new SqlHelper(ConfigurationManager.ConnectionStrings["cn.com.wq.ashen.Properties.Settings.ConnectionString"].ConnectionString);
            try
            {
                DataSet ds = new DataSet();
                oSqlHelper.Open();
                // Because the query selects every column, the grid shows whatever columns
                // history_data has.
                oSqlHelper.Execute("select * from history_data order by id desc", ds, "history_data");
                gridControl1.DataSource = ds.Tables["history_data"];
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("历史数据读取时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
            finally
            {
                // Runs whether the read succeeded or threw, and runs after the error box has been
                // shown.
                oSqlHelper.Close();
            }
        }
    }
}
