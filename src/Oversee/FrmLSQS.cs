/*
 * Shows the 600 newest history_data rows as sixteen line curves, one per percent column, once when
 * the window opens. A single SqlHelper query fills a DataSet. The chart is then handed to
 * FrmSSQX.AddSeries and FrmSSQX.ShowCurves, so the curves are drawn exactly as in the live-curve
 * window. Nothing refreshes afterwards; the window must be reopened to see newer rows.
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
    /// 历史趋势界面：history_data 最新 600 条记录的浓度1～16 曲线，打开时读取
    /// </summary>
    public partial class FrmLSQS : Form
    {
        public FrmLSQS()
        {
            InitializeComponent();
        }

        private void FrmLSQS_Load(object sender, EventArgs e)
        {
            // Skips the database read while the form is hosted in the designer.
            if (this.DesignMode)
                return;
            this.OnLoad();
        }

        /// <summary>
        /// 读取最新 600 条历史记录，画出曲线
        /// </summary>
        protected virtual void OnLoad()
        {
            SqlHelper oSqlHelper = new SqlHelper(ConfigurationManager.ConnectionStrings["cn.com.wq.ashen.Properties.Settings.ConnectionString"].ConnectionString);
            try
            {
                DataSet ds = new DataSet();
                string sSql = "select top 600 id,percent_1,percent_2,percent_3,percent_4,percent_5,percent_6,percent_7,percent_8,percent_9,percent_10,percent_11,percent_12,percent_13,percent_14,percent_15,percent_16 from history_data order by id desc";
                oSqlHelper.Open();
                oSqlHelper.Execute(sSql, ds, "history_data");
                // The series must exist before ShowCurves runs, because it finds them by position
                // 0 to 15; the rows come back newest first and ShowCurves reverses them.
                FrmSSQX.AddSeries(chartControl1);
                FrmSSQX.ShowCurves(chartControl1, ds.Tables["history_data"]);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("历史趋势读取时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After the message box closes, the exception still reaches whatever raised Load.
                throw ex;
            }
            finally
            {
                oSqlHelper.Close();
            }
        }
    }
}
