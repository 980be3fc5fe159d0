/*
 * Plots the 60 newest current_data readings as sixteen percentage curves and redraws them every
 * second. Load adds the sixteen series once, and Shown starts a background thread. That thread
 * calls OnTimeSetShowData on the UI thread each second; the method queries the database and
 * redraws through ShowCurves. AddSeries and ShowCurves are static and internal so the
 * history-trend window builds its chart the same way. Load always runs before Shown, so the series
 * exist before the first redraw.
 */
using System;
using System.Configuration;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using cn.com.wq.ashen.basic.Helper;

namespace cn.com.wq.ashen.Oversee
{
    /// <summary>
    /// 瞬时曲线界面：current_data 最新 60 条读数的浓度1～16 曲线，每秒刷新
    /// </summary>
    public partial class FrmSSQX : Form
    {
        /// <summary>
        /// 定时刷新数据线程
        /// </summary>
        private Thread onTimeFreshShowDataThread = null;

        private delegate void OnTimeFreshShowDataDelegate();

        public FrmSSQX()
        {
            InitializeComponent();
        }

        #region 载入与刷新

        private void FrmSSQX_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;
            AddSeries(chartControl1);
        }

        private void FrmSSQX_Shown(object sender, EventArgs e)
        {
            // Guards against starting a second refresh loop if Shown is raised again.
            if (onTimeFreshShowDataThread == null)
            {
                onTimeFreshShowDataThread = new Thread(this.OnTimeFreshShowData);
                //线程启动时，设定为后台线程。
                onTimeFreshShowDataThread.IsBackground = true;
                onTimeFreshShowDataThread.Start();
            }
        }

        /// <summary>
        /// 每秒在界面线程上刷新一次并等它完成（出错的消息框关闭前不再刷新），直到窗体释放
        /// </summary>
        protected void OnTimeFreshShowData()
        {
            // Built once outside the loop and reused on each tick.
            OnTimeFreshShowDataDelegate del = new OnTimeFreshShowDataDelegate(this.OnTimeSetShowData);
            while (!this.IsDisposed)
            {
                if (this.IsHandleCreated)
                {
                    try
                    {
                        this.Invoke(del);
                    }
                    catch (InvalidOperationException)
                    {
                        // 检查句柄之后窗体已关闭
                        return;
                    }
                }
                // Since Invoke returns only after the redraw, this pause is measured from the end
                // of each redraw, so ticks come slightly more than a second apart.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 读取最新 60 条读数，重画曲线
        /// </summary>
        protected void OnTimeSetShowData()
        {
            // A new helper and connection are made for every refresh and closed in finally, so no
            // connection is held between ticks.
            SqlHelper oSqlHelper = new SqlHelper(ConfigurationManager.ConnectionStrings["cn.com.wq.ashen.Properties.Settings.ConnectionString"].ConnectionString);
            try
            {
                DataSet ds = new DataSet();
                string sSql = "select top 60 id,percent_1,percent_2,percent_3,percent_4,percent_5,percent_6,percent_7,percent_8,percent_9,percent_10,percent_11,percent_12,percent_13,percent_14,percent_15,percent_16 from current_data order by id desc";
                oSqlHelper.Open();
                oSqlHelper.Execute(sSql, ds, "current_data");
                ShowCurves(chartControl1, ds.Tables["current_data"]);
            }
            catch (Exception)
            {
                // 不再抛出：下一次刷新重试，异常传到刷新线程会结束进程
                XtraMessageBox.Show("瞬时曲线刷新时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                oSqlHelper.Close();
            }
        }

        #endregion

        #region 曲线（历史趋势共用）

        /// <summary>
        /// 浓度1～16 各一条折线
        /// </summary>
        internal static void AddSeries(ChartControl oChart)
        {
            // Series are appended, so calling this twice on one chart yields 32 series, and
            // ShowCurves fills only the first 16.
            for (int i = 1; i <= 16; i++)
            {
                oChart.Series.Add(new Series("浓度" + i.ToString(), ViewType.Line));
            }
        }

        /// <summary>
        /// 按 id 由旧到新画出各行的 percent_1～16，乘 100 为百分数（同棒图显示）；
        /// 行按 id 降序传入，故倒序取
        /// </summary>
        internal static void ShowCurves(ChartControl oChart, DataTable oTable)
        {
            for (int i = 1; i <= 16; i++)
            {
                // Series are found by position, so AddSeries must have run first; percent_1 maps
                // to index 0 and percent_16 to index 15.
                Series oSeries = oChart.Series[i - 1];
                // Clearing first means each call shows only the rows passed in, without
                // accumulating earlier ones.
                oSeries.Points.Clear();
                // With 60 rows, r runs from 59 down to 0, so the oldest id is plotted first and
                // the newest last.
                for (int r = oTable.Rows.Count - 1; r >= 0; r--)
                {
                    DataRow dr = oTable.Rows[r];
                    // The cast unboxes, so each percent column must arrive as System.Single;
                    // another numeric type or DBNull throws InvalidCastException into the caller's
                    // catch. A stored 0.25 plots as 25.
                    oSeries.Points.Add(new SeriesPoint(dr["id"], 100 * (float)dr["percent_" + i.ToString()]));
                }
            }
        }

        #endregion
    }
}
