/*
 * Shows a stretched background picture in a maximized form, and once the form loads it runs a
 * background thread that writes reminder rows into gh_produce_message. The thread scans a SQL
 * Server database at most once per calendar day on which a pass succeeds. Load picks the
 * connection string by FactoryName and seeds lastCheckDate from the newest row posted under the
 * fixed sender name, so a restart after that day's reminders went out skips the day. The thread
 * wakes every five minutes and calls OnTimeSetShowData when the stored date differs from today;
 * that method returns true only if every check finishes. Many per-person reminders go through
 * InsertUnRepeatMsg, which opens its own connection and skips a text already stored for the same
 * recipient, while summary lists are inserted directly. sLinkDB, FactoryName and lastCheckDate are
 * set on the UI thread during Load before the worker starts, and the worker then reads them.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using cn.com.wq.ashen.basic.Helper;

namespace cn.com.wq.ashen.Main
{
    /// <summary>
    /// The reminder job starts only when an instance of this form raises Load outside the designer;
    /// no other member of the class starts it.
    /// </summary>
    public class FrmBackground : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only control: docked to fill, stretched, read-only with its context menu hidden,
        /// showing the image stored in the form's resources.
        /// </summary>
        private PictureEdit pictureEdit1;
        /// <summary>
        /// Created and started once from Load; the class never joins or stops it.
        /// </summary>
        private System.Threading.Thread onTimeFreshShowDataThread;
        /// <summary>
        /// Date-only value (midnight) of the last day whose daily pass finished. The initial value
        /// is an early sentinel that differs from any current day, so a pass runs unless Load finds
        /// a newer date.
        /// </summary>
        private System.DateTime lastCheckDate = new DateTime(1901, 1, 1);
        /// <summary>
        /// Starts as the barcx entry from the configuration file's connection strings. Load
        /// replaces it with the factory-specific entry for RL, LC or SR before any database work,
        /// and every SqlHelper in the class is built from this field.
        /// </summary>
        private string sLinkDB = ConfigurationManager.ConnectionStrings["barcx"].ConnectionString;
        /// <summary>
        /// Compared against RL, LC, SR and FR throughout. It picks the connection string in Load
        /// and decides which sections post and to whom; any other value keeps the default
        /// connection string and skips every factory-specific branch.
        /// </summary>
        private string FactoryName = "SR";

        /// <summary>
        /// Only builds the designer controls; all database work waits for Load.
        /// </summary>
        public FrmBackground()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, that is on an explicit
            // Dispose rather than during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackground));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(792, 573);
            this.pictureEdit1.TabIndex = 0;
            // 
            // FrmBackground
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.pictureEdit1);
            this.Name = "FrmBackground";
            this.Text = "背景图";
            this.Activated += new System.EventHandler(this.FrmBackground_Activated);
            this.Load += new System.EventHandler(this.FrmBackground_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Maximizes on every activation, so a window restored to normal size is maximized again
        /// the next time it is activated.
        /// </summary>
        private void FrmBackground_Activated(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Chooses the factory connection string, seeds lastCheckDate from the database, then
        /// starts the poller. The order matters because the poller reads both fields from its first
        /// iteration.
        /// </summary>
        private void FrmBackground_Load(object sender, System.EventArgs e)
        {
            // The designer also raises Load; returning early keeps it from reading configuration,
            // opening a connection or starting a thread.
            if (this.DesignMode)
                return;

            //定时更新系统消息

            if ("RL".Equals(FactoryName))
                sLinkDB = ConfigurationManager.ConnectionStrings["barcx.RL"].ConnectionString;
            else if ("LC".Equals(FactoryName))
                sLinkDB = ConfigurationManager.ConnectionStrings["barcx.LC"].ConnectionString;
            else if ("SR".Equals(FactoryName))
                sLinkDB = ConfigurationManager.ConnectionStrings["barcx.SR"].ConnectionString;

            // sLinkDB must already hold the factory-specific string chosen just before this; with
            // FactoryName set to SR, the barcx.SR entry has replaced the barcx default from the
            // field initializer.
            SqlHelper sqlHelper = new SqlHelper(sLinkDB);
            try
            {
                // A failure in opening or querying is swallowed by the empty catch, leaving
                // lastCheckDate at its sentinel, so the first poll runs the checks.
                sqlHelper.Open();

                DataSet ds = new DataSet();
                // Rows are ordered by descending gpm_a_id, so top 1 is the most recently inserted
                // row from the fixed sender name that the reminder inserts use, not necessarily
                // the row with the latest post date.
                sqlHelper.Execute("select top 1 gpm_t_people,gpm_d_post from gh_produce_message where gpm_t_people = '企业小助手' order by gpm_a_id desc", ds, "ProduceMessage");
                // The post date is cut to midnight by formatting it as yyyy-MM-dd and parsing it
                // back: a row posted at 08:45 gives that day at 00:00, the form the poll loop
                // compares against today. With no such row, or a DBNull date, lastCheckDate keeps
                // its sentinel.
                if (ds.Tables["ProduceMessage"].Rows.Count > 0 && !IsObjectNullOrEmpty(ds.Tables["ProduceMessage"].Rows[0]["gpm_d_post"]))
                    lastCheckDate = DateTime.Parse(((DateTime)ds.Tables["ProduceMessage"].Rows[0]["gpm_d_post"]).ToString("yyyy-MM-dd"));
            }
            catch
            {
            }
            finally
            {
                // Close runs in finally so the connection is released whether or not the query
                // failed; the worker later opens its own connections from the same string.
                sqlHelper.Close();
            }

            //启动定时执行线程-做任务分派
            if (onTimeFreshShowDataThread == null)
            {
                // The worker runs OnTimeFreshShowData, an endless loop. The null test just before
                // this means a second Load on the same instance does not start a second poller.
                onTimeFreshShowDataThread = new Thread(new ThreadStart(OnTimeFreshShowData));
                // A background thread does not keep the process alive, so the poller ends with the
                // application without any shutdown step here.
                onTimeFreshShowDataThread.IsBackground = true;
                onTimeFreshShowDataThread.Start();
            }
        }

        //定时刷新界面数据显示-可定制，如为从服务器拉取生产异常消息或安排的检验计划时间提醒
        protected void OnTimeFreshShowData()
        {
            // Any exception that reaches this try ends the loop for good: the message box is shown
            // and the thread returns without polling again.
            try
            {
                // Each iteration checks the date and then sleeps five minutes, so a new day is
                // noticed at most five minutes late; with polls at 23:58 and 00:03, the new day's
                // pass runs at 00:03.
                while (true)
                {
                    // Formatting now as yyyy-MM-dd and parsing it back gives today at midnight,
                    // e.g. 15:20 becomes 00:00 of the same day. The test therefore changes only
                    // when the date changes, or while lastCheckDate still holds the sentinel or an
                    // earlier day.
                    if (lastCheckDate != DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")))
                    {
                        // This is set only after a run that succeeded. A run that fails has
                        // reported its error and is repeated at the next poll. The clock is read
                        // again here, so a run that crosses midnight records the later day.
                        if (OnTimeSetShowData())
                            lastCheckDate = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    //线程休息5分钟
                    Thread.Sleep(300000);
                }
            }
            catch (Exception)
            {
                // The box is raised from the worker thread and blocks it until dismissed; after
                // that the method returns and the thread ends.
                DevExpress.XtraEditors.XtraMessageBox.Show("定时更新系统消息时发生错误", "系统错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs the whole daily pass on the worker thread. The reply-overdue check runs on every
        /// call, the invoice and customer-plan blocks depend on the day of the month, and the
        /// scheduling, purchasing, stock and quality checks are skipped on Sundays. Many recipients
        /// and direct inserts depend on FactoryName, so for a given factory value several sections
        /// query but post nothing.
        /// </summary>
        protected bool OnTimeSetShowData()
        {
            // The helper is created before the try so the finally block can close it on every
            // path.
            SqlHelper sqlHelper = new SqlHelper(sLinkDB);
            // Every section below shares this one connection. Any exception jumps to the catch at
            // the end, which reports it and returns false, so the caller does not record the date
            // and the whole run is repeated at the next poll.
            try
            {
                // InsertUnRepeatMsg and CheckMsgRepeat do not use this connection; each opens and
                // closes its own from sLinkDB for every call.
                sqlHelper.Open();

                DataSet ds = new DataSet();
                // Picks top-level messages (parent id 0) whose reply state is null or 0 and that
                // were posted more than 72 hours before the database server's current time.
                sqlHelper.Execute("select gpm_a_id,gpm_t_machine from gh_produce_message where gpm_a_parent_id = 0 and isnull(gpm_i_reply_state,0) = 0 and gpm_d_post < dateadd(hour,-72,getDate())", ds, "ToReply");
                foreach (DataRow dr in ds.Tables["ToReply"].Rows)
                {
                    // A null id leaves -1, so the child row points to parent -1 and the update
                    // that follows matches no row.
                    int gpm_a_id = -1;
                    string gpm_t_machine = string.Empty;
                    if (!IsObjectNullOrEmpty(dr["gpm_a_id"]))
                        gpm_a_id = int.Parse(dr["gpm_a_id"].ToString());
                    // The child row copies gpm_t_machine, the column in which the reminder inserts
                    // of this class store their recipient, so the notice is addressed like the
                    // original message.
                    if (!IsObjectNullOrEmpty(dr["gpm_t_machine"]))
                        gpm_t_machine = dr["gpm_t_machine"].ToString();
                    // The child row is written with sender Admin, state 1, the original id as
                    // parent and reply state 1, so it never matches the overdue filter itself.
                    sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id,gpm_t_machine,gpm_i_reply_state) " +
                        "values(getDate(),'Admin','星河织造','','','回复超期',1,'" + gpm_a_id.ToString() + "','" + EscapeSql(gpm_t_machine) + "',1)");
                    // Setting reply state 1 on the parent takes it out of the overdue query, which
                    // is what keeps each overdue message from getting a new notice on every later
                    // run.
                    sqlHelper.Execute("update gh_produce_message set gpm_i_reply_state = 1 where gpm_a_id = " + gpm_a_id.ToString());
                }

                // sToConfirm is a scratch buffer reused by almost every section. Each section
                // either clears it when done or overwrites it, so text from one section does not
                // leak into the next recipient's message.
                string sToConfirm = string.Empty;
                string sToTech = string.Empty;
                // sToTech_Lin and sToTech_Qi split codes by whether they start with L. The
                // material-ready loop reuses the same two buffers, which is why both are emptied
                // once the tech section is done.
                string sToTech_Lin = string.Empty;
                string sToTech_Qi = string.Empty;
                // messageBoard holds distinct recipient names and messageBoardDetail the text
                // lines grouped under them; only the invoice and customer-plan blocks fill them.
                System.Collections.ArrayList messageBoard = new ArrayList(); //消息板弹窗
                System.Collections.ArrayList messageBoardDetail = new ArrayList(); //消息板弹窗

                //周日不做以下检查
                if (DateTime.Now.DayOfWeek != DayOfWeek.Sunday)
                {
                    //检测工作安排延期
                    if ("RL".Equals(FactoryName) || "SR".Equals(FactoryName))
                    {
                        // This section runs for RL and SR only. It lists every machine id and, for
                        // each machine, loads its worksheets whose end date falls within the last
                        // 30 days.
                        DataSet dsMachine = new DataSet();
                        sqlHelper.Execute("select gul_a_id from gh_unit_list", dsMachine, "MachineId");
                        foreach (DataRow drMachine in dsMachine.Tables["MachineId"].Rows)
                        {
                            int gul_a_id = -1;
                            if (!IsObjectNullOrEmpty(drMachine["gul_a_id"]))
                            {
                                gul_a_id = int.Parse(drMachine["gul_a_id"].ToString());

                                DataSet dsWorksheet = new DataSet();
                                // Besides the worksheet columns, each row carries the earliest
                                // production start, the latest production end and the count of
                                // distinct barcodes for that worksheet, all from correlated
                                // subqueries on gh_barcode_produce. Rows are ordered by planned
                                // start date.
                                sqlHelper.Execute("select gws_a_id,gul_a_id,gws_d_startdate,gws_d_enddate,gws_n_costday,gws_i_state,gws_n_quantity,(select min(gbp_d_startTime) from gh_barcode_produce where gh_barcode_produce.gws_a_id = gh_worksheet_main.gws_a_id) as gbp_d_date,(select max(gbp_d_endTime) from gh_barcode_produce where gh_barcode_produce.gws_a_id = gh_worksheet_main.gws_a_id) as gbp_d_date_max,(select count(1) from (select distinct gob_t_barcode from gh_barcode_produce where gh_barcode_produce.gws_a_id = gh_worksheet_main.gws_a_id) B) as produce_num from gh_worksheet_main where gul_a_id = " + gul_a_id.ToString() + " and gws_d_enddate >= '" + DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd") + "' order by gws_d_startdate", dsWorksheet, "WorkSheet");
                                // The loop starts working from the second row because each row is
                                // read together with the end date of the row before it on the same
                                // machine.
                                for (int j = 0; j < dsWorksheet.Tables["WorkSheet"].Rows.Count; j++)
                                {
                                    if (j > 0)
                                    {
                                        int gws_i_state = -1;
                                        if (!IsObjectNullOrEmpty(dsWorksheet.Tables["WorkSheet"].Rows[j]["gws_i_state"]))
                                            gws_i_state = int.Parse(dsWorksheet.Tables["WorkSheet"].Rows[j]["gws_i_state"].ToString());

                                        DateTime lastEnd = (DateTime)dsWorksheet.Tables["WorkSheet"].Rows[j - 1]["gws_d_enddate"];

                                        DateTime gbp_d_date = DateTime.Now;
                                        if (!IsObjectNullOrEmpty(dsWorksheet.Tables["WorkSheet"].Rows[j]["gbp_d_date"]))
                                            gbp_d_date = (DateTime)dsWorksheet.Tables["WorkSheet"].Rows[j]["gbp_d_date"];

                                        int gws_a_id = int.Parse(dsWorksheet.Tables["WorkSheet"].Rows[j]["gws_a_id"].ToString());
                                        double nCostDay = 0;
                                        if (!IsObjectNullOrEmpty(dsWorksheet.Tables["WorkSheet"].Rows[j]["gws_n_costday"]))
                                            nCostDay = double.Parse(dsWorksheet.Tables["WorkSheet"].Rows[j]["gws_n_costday"].ToString());
                                    }
                                }
                            }
                        }
                    }

                    //已有生产记录的订单明细自动确认排机
                    sqlHelper.Execute("update gh_order_detail set god_i_machinePlanConfirm_state = 1,god_d_machinePlanConfirm_time = (select min(gbp_d_date) from gh_barcode_produce where gh_barcode_produce.goi_a_id = gh_order_detail.goi_a_id and gh_barcode_produce.gpl_a_id = gh_order_detail.gpl_a_id),god_t_machinePlanConfirm_people = 'Admin' where god_d_machinePlanConfirm_time is null and exists(select gbp_a_id from gh_barcode_produce where gh_barcode_produce.goi_a_id = gh_order_detail.goi_a_id and gh_barcode_produce.gpl_a_id = gh_order_detail.gpl_a_id)");

                    // Distinct order codes whose header has verify state 0 and at least one detail
                    // row, in code order.
                    DataSet dsNeedVerify = new DataSet();
                    sqlHelper.Execute("select distinct goi_t_code from gh_order_info where goi_i_verify_state = 0 and exists (select gh_order_info.goi_a_id from gh_order_detail where gh_order_detail.goi_a_id = gh_order_info.goi_a_id) order by goi_t_code", dsNeedVerify, "NeedVerify");
                    //记录需要审核的订单号
                    foreach (DataRow dr in dsNeedVerify.Tables["NeedVerify"].Rows)
                    {
                        // Codes are joined with a trailing space each, so two orders give "A1 A2 "
                        // and the suffix follows that last space.
                        if (!IsObjectNullOrEmpty(dr["goi_t_code"]))
                            sToConfirm = sToConfirm + dr["goi_t_code"].ToString() + " ";
                    }
                    // Only RL posts this list, as one direct insert to a fixed recipient. For
                    // every factory the buffer is emptied afterwards, because the purchase section
                    // appends to it with +=.
                    if (!string.Empty.Equals(sToConfirm))
                    {
                        if ("RL".Equals(FactoryName))
                        {
                            sToConfirm += "需要审核";
                            sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                "values(getDate(),'企业小助手','星河织造','钱总','','','" + EscapeSql(sToConfirm) + "',1,0)");
                        }
                        sToConfirm = string.Empty;
                    }

                    //发外单及内制单制作工艺单
                    DataSet dsNeedTech = new DataSet();
                    // The left join lets a detail with no gh_order_tech_1 row through as
                    // unverified, since isnull turns its missing state into 0. The filters on
                    // gh_order_detail columns drop headers without details, because comparisons
                    // with null are never true. Two series values, one order type, code 9999 and
                    // codes starting with RS or LS are excluded, and only orders on or after a
                    // fixed date count.
                    sqlHelper.Execute("select distinct gh_order_info.goi_t_code,gh_order_detail.gpl_t_code from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id left outer join gh_order_tech_1 on gh_order_tech_1.goi_a_id = gh_order_detail.goi_a_id and gh_order_tech_1.gpl_a_id = gh_order_detail.gpl_a_id where gh_order_info.goi_da_order >= '2015-11-01' and isnull(gh_order_tech_1.goi_i_verify_state,0) = 0 and gh_order_detail.gpl_t_series <> '外购' and gh_order_detail.gpl_t_series <> '材料出售' and gh_order_detail.god_t_order_type <> '配套网' and gh_order_detail.gpl_t_code <> '9999' and gh_order_detail.gpl_t_code not like 'RS%' and gh_order_detail.gpl_t_code not like 'LS%' order by gh_order_info.goi_t_code", dsNeedTech, "NeedTech");
                    foreach (DataRow dr2 in dsNeedTech.Tables["NeedTech"].Rows)
                    {
                        string sCode = string.Empty;
                        // sCode stays empty when the product code is null, and the whole-word
                        // tests that follow then append nothing.
                        if (!IsObjectNullOrEmpty(dr2["gpl_t_code"]))
                            sCode = dr2["gpl_t_code"].ToString();

                        // A code is appended only if the list does not already hold it as a whole
                        // word, so a code inside a longer one is still listed.
                        if (!IsObjectNullOrEmpty(sCode) && !(" " + sToTech).Contains(" " + sCode + " "))
                            sToTech = sToTech + sCode + " ";

                        // An empty sCode does not start with L and falls to the else branch, where
                        // its non-empty test stops it.
                        if (sCode.StartsWith("L"))
                        {
                            if (!IsObjectNullOrEmpty(sCode) && !(" " + sToTech_Lin).Contains(" " + sCode + " "))
                                sToTech_Lin = sToTech_Lin + sCode + " ";
                        }
                        else
                        {
                            if (!IsObjectNullOrEmpty(sCode) && !(" " + sToTech_Qi).Contains(" " + sCode + " "))
                                sToTech_Qi = sToTech_Qi + sCode + " ";
                        }
                    }
                    // When sToTech is empty, both split lists are empty too, because any code
                    // appended to one of them is also present in sToTech. Clearing only inside
                    // this branch is therefore enough.
                    if (!string.Empty.Equals(sToTech))
                    {
                        // Only RL posts; each non-empty split list goes as its own direct insert
                        // to the same recipient, with the suffix added first.
                        if ("RL".Equals(FactoryName))
                        {
                            sToTech += "需要制作工艺单";
                            if (!string.Empty.Equals(sToTech_Lin))
                            {
                                sToTech_Lin += "需要制作工艺单";
                                sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                    "values(getDate(),'企业小助手','星河织造','周明','','','" + EscapeSql(sToTech_Lin) + "',1,0)");
                            }
                            if (!string.Empty.Equals(sToTech_Qi))
                            {
                                sToTech_Qi += "需要制作工艺单";
                                sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                    "values(getDate(),'企业小助手','星河织造','周明','','','" + EscapeSql(sToTech_Qi) + "',1,0)");
                            }
                        }
                        // All three buffers are emptied so the material-ready loop starts with
                        // empty split lists.
                        sToTech = string.Empty;
                        sToTech_Lin = string.Empty;
                        sToTech_Qi = string.Empty;
                    }

                    //订单安排采购
                    DataSet dsNeedPurchase = new DataSet();
                    // Picks order dates and product codes for orders placed in the last 30 days
                    // where the ordered quantity exceeds the stocked quantity and no
                    // gh_stock_detail row exists for the same order, product and used material.
                    // Several series, order types, a material type and remarks are excluded.
                    // Distinct pairs mean a code ordered on two dates appears twice in the list.
                    sqlHelper.Execute("select distinct gh_order_info.goi_da_order,gh_order_detail.gpl_t_code from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id left outer join gh_prodc_used on gh_order_detail.gpl_a_id = gh_prodc_used.gpl_a_id where gh_order_info.goi_da_order > dateadd(day,-30,getDate()) and not exists(select gsd_a_id from gh_stock_detail where gh_stock_detail.goi_a_id = gh_order_detail.goi_a_id and gh_stock_detail.gpl_a_id = gh_order_detail.gpl_a_id and gh_stock_detail.gmc_a_id = gh_prodc_used.gmc_a_id) and gh_order_detail.gpl_t_series <> '外购' and gh_order_detail.gpl_t_series <> '材料出售' and gh_order_detail.god_t_order_type <> '配套网' and gh_order_detail.god_t_order_type <> '订单取消' and gh_order_detail.gpl_t_code <> '9999' and gh_prodc_used.gmc_t_type <> '水溶纸' and isnull(gh_order_info.goi_t_remark,'') not like '%标签%' and  isnull(gh_order_detail.god_d_num,0) > isnull(gh_order_detail.god_d_stockNum,0) order by gh_order_info.goi_da_order", dsNeedPurchase, "NeedPurchase");
                    //记录需要采购的订单号
                    foreach (DataRow dr4 in dsNeedPurchase.Tables["NeedPurchase"].Rows)
                    {
                        // Appends each code and a space to sToConfirm, which is empty at this
                        // point after the review section.
                        if (!IsObjectNullOrEmpty(dr4["gpl_t_code"]))
                            sToConfirm = sToConfirm + dr4["gpl_t_code"].ToString() + " ";
                    }
                    // RL and SR each send the list to their own recipient with a direct insert.
                    // Other factory values post nothing, but the buffer is still cleared.
                    if (!string.Empty.Equals(sToConfirm))
                    {
                        if ("RL".Equals(FactoryName))
                        {
                            sToConfirm += "需要采购";
                            sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                "values(getDate(),'企业小助手','星河织造','吴立新','','','" + EscapeSql(sToConfirm) + "',1,0)");
                        }
                        else if ("SR".Equals(FactoryName))
                        {
                            sToConfirm += "需要采购";
                            sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                "values(getDate(),'企业小助手','星河织造','郑国强','','','" + EscapeSql(sToConfirm) + "',1,0)");
                        }
                        sToConfirm = string.Empty;
                    }

                    //长期齐料未完成
                    DataSet dsMaterialUnOK = new DataSet();
                    // Selects details of orders placed more than 10 days ago whose
                    // material-preparation time is still null. It uses a fixed lower bound on the
                    // order id and the same series, order type, code and remark exclusions as the
                    // earlier checks.
                    sqlHelper.Execute("select distinct gh_order_info.goi_da_order,gpl_t_code from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id where gh_order_info.goi_da_order < dateadd(day,-10,getDate()) and gh_order_detail.god_d_materialPrepare_time is null and gh_order_detail.goi_a_id >= 10431 and gh_order_detail.gpl_t_series <> '外购' and gh_order_detail.gpl_t_series <> '材料出售' and gh_order_detail.god_t_order_type <> '配套网' and gh_order_detail.gpl_t_code <> '9999' and isnull(gh_order_info.goi_t_remark,'') not like '%标签%' order by gh_order_info.goi_da_order", dsMaterialUnOK, "MaterialUnOK");
                    //记录长期未齐料的订单号
                    foreach (DataRow dr5 in dsMaterialUnOK.Tables["MaterialUnOK"].Rows)
                    {
                        if (!IsObjectNullOrEmpty(dr5["gpl_t_code"]))
                            sToConfirm = sToConfirm + dr5["gpl_t_code"].ToString() + " ";
                    }
                    if (!string.Empty.Equals(sToConfirm))
                    {
                        sToConfirm = string.Empty;
                    }

                    //完成齐料确认
                    DataSet dsMaterialReady = new DataSet();
                    // Selects details of orders on or after a fixed date whose material is marked
                    // prepared but whose machine-plan confirmer is still null. Setting that
                    // confirmer for each row is what takes the row out of this query on later
                    // runs.
                    sqlHelper.Execute("select gh_order_detail.god_a_id,gh_order_info.goi_t_code,gh_order_info.goi_t_principal,gh_order_detail.gpl_t_code,gh_order_detail.gpl_t_colorNo,gh_order_detail.god_d_num,gh_order_detail.gpl_t_unit from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id where gh_order_info.goi_da_order >= '2017-10-1' and god_d_materialPrepare_time is not null and god_t_machinePlanConfirm_people is null", dsMaterialReady, "MaterialReady");
                    foreach (DataRow dr6 in dsMaterialReady.Tables["MaterialReady"].Rows)
                    {
                        int god_a_id = -1;
                        string goi_t_code = string.Empty, gpl_t_code = string.Empty, gpl_t_colorNo = string.Empty;
                        decimal god_d_num = 0.0M;
                        string gpl_t_unit = string.Empty;
                        string goi_t_principal = string.Empty;

                        // A null detail id leaves -1, so the updates for this row match nothing
                        // and the row stays eligible next time.
                        if (!IsObjectNullOrEmpty(dr6["god_a_id"]))
                            god_a_id = int.Parse(dr6["god_a_id"].ToString());
                        if (!IsObjectNullOrEmpty(dr6["goi_t_code"]))
                            goi_t_code = dr6["goi_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_code"]))
                            gpl_t_code = dr6["gpl_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_colorNo"]))
                            gpl_t_colorNo = dr6["gpl_t_colorNo"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["god_d_num"]))
                            god_d_num = decimal.Parse(dr6["god_d_num"].ToString());
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_unit"]))
                            gpl_t_unit = dr6["gpl_t_unit"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["goi_t_principal"]))
                            goi_t_principal = dr6["goi_t_principal"].ToString();

                        // For RL the row is posted at once: the confirmer is set to one of two
                        // names by the L prefix, then three direct inserts go out. Each split
                        // buffer is empty on entry and cleared after posting, so every message
                        // covers exactly one detail row.
                        if ("RL".Equals(FactoryName))
                        {
                            if (gpl_t_code.StartsWith("L"))
                            {
                                // A line reads order code, product code, color, quantity and unit,
                                // then CRLF. decimal.Round uses banker's rounding to one place, so
                                // 123.45 gives 123.4 and 123.55 gives 123.6.
                                sToTech_Lin = sToTech_Lin + goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + decimal.Round(god_d_num, 1).ToString() + gpl_t_unit + "\r\n";
                                sqlHelper.Execute("update gh_order_detail set god_t_machinePlanConfirm_people = '孙雅琴' where god_a_id = " + god_a_id.ToString());
                            }
                            else
                            {
                                sToTech_Qi = sToTech_Qi + goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + decimal.Round(god_d_num, 1).ToString() + gpl_t_unit + "\r\n";
                                sqlHelper.Execute("update gh_order_detail set god_t_machinePlanConfirm_people = '冯志远' where god_a_id = " + god_a_id.ToString());
                            }
                            if (!string.Empty.Equals(sToTech_Lin))
                            {
                                // The first two inserts carry the text asking for machine
                                // arrangement; after the Replace, the third recipient gets the
                                // version asking to arrange material preparation instead.
                                sToTech_Lin += "已齐料，请上机安排";
                                // CutLengthMessage caps the text at 1000 characters before
                                // EscapeSql doubles quotes, so the stored message is at most 1000
                                // characters.
                                sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                    "values(getDate(),'企业小助手','星河织造','陈浩','','','" + EscapeSql(CutLengthMessage(sToTech_Lin)) + "',1,0)");
                                sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                    "values(getDate(),'企业小助手','星河织造','孙雅琴','','','" + EscapeSql(CutLengthMessage(sToTech_Lin)) + "',1,0)");
                                sToTech_Lin = sToTech_Lin.Replace("请上机安排", "请安排备料");
                                sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                    "values(getDate(),'企业小助手','星河织造','杨俊杰','','','" + EscapeSql(CutLengthMessage(sToTech_Lin)) + "',1,0)");
                                // Clearing here keeps the next detail row's message from repeating
                                // this row's lines.
                                sToTech_Lin = string.Empty;
                            }
                            if (!string.Empty.Equals(sToTech_Qi))
                            {
                                sToTech_Qi += "已齐料，请上机安排";
                                sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                    "values(getDate(),'企业小助手','星河织造','陈浩','','','" + EscapeSql(CutLengthMessage(sToTech_Qi)) + "',1,0)");
                                sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                    "values(getDate(),'企业小助手','星河织造','冯志远','','','" + EscapeSql(CutLengthMessage(sToTech_Qi)) + "',1,0)");
                                sToTech_Qi = sToTech_Qi.Replace("请上机安排", "请安排备料");
                                sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                    "values(getDate(),'企业小助手','星河织造','杨俊杰','','','" + EscapeSql(CutLengthMessage(sToTech_Qi)) + "',1,0)");
                                sToTech_Qi = string.Empty;
                            }
                        }

                        // For every factory, the detail also goes to the order's principal through
                        // InsertUnRepeatMsg, which inserts nothing if the principal is empty or
                        // already has this exact text.
                        sToConfirm = goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + decimal.Round(god_d_num, 1).ToString() + gpl_t_unit + "\r\n" + "已齐料，请提醒生管排机"; //通知生管备料
                        InsertUnRepeatMsg(sToConfirm, goi_t_principal);
                        // The null test in this update leaves a confirmer set by the RL branch
                        // untouched. Other factories get Admin, and in both cases the row no
                        // longer matches the material-ready query.
                        sqlHelper.Execute("update gh_order_detail set god_t_machinePlanConfirm_people = 'Admin' where god_t_machinePlanConfirm_people is null and god_a_id = " + god_a_id.ToString());
                    }

                    // A unit id chosen per factory, -1 for any other value. The tier and delivery
                    // queries skip a detail only when it has a worksheet on a unit other than this
                    // one, so worksheets on this unit do not exclude it.
                    int id = -1;
                    if ("RL".Equals(FactoryName))
                        id = 46;
                    else if ("SR".Equals(FactoryName))
                        id = 29;
                    DataSet dsMaterialReady2 = new DataSet();
                    // First reminder tier: material prepared more than 7 and at most 15 days
                    // before the server's current time. The detail must have no worksheet on
                    // another unit and no detail of the same product whose quantity is the exact
                    // negative of this one. A detail prepared 10 days ago lands here; one prepared
                    // 16 days ago falls into the next tier.
                    sqlHelper.Execute("select gh_order_detail.god_a_id,gh_order_info.goi_t_code,gh_order_info.goi_t_principal,gh_order_detail.gpl_t_code,gh_order_detail.gpl_t_colorNo,gh_order_detail.god_d_num,gh_order_detail.gpl_t_unit,god_d_materialPrepare_time from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id where gh_order_info.goi_da_order >= '2017-10-1' and god_d_materialPrepare_time is not null and god_d_materialPrepare_time < dateadd(day,-7,getDate()) and god_d_materialPrepare_time >= dateadd(day,-15,getDate()) and not exists(select gws_a_id from gh_worksheet_main where gh_worksheet_main.goi_a_id = gh_order_detail.goi_a_id and gh_worksheet_main.gpl_a_id = gh_order_detail.gpl_a_id and gh_worksheet_main.gul_a_id <> " + id.ToString() + ") and not exists(select A.god_d_num from gh_order_detail A where A.gpl_a_id = gh_order_detail.gpl_a_id and A.god_d_num = -gh_order_detail.god_d_num)", dsMaterialReady2, "NeedMachinePlan");
                    foreach (DataRow dr6 in dsMaterialReady2.Tables["NeedMachinePlan"].Rows)
                    {
                        string goi_t_code = string.Empty, gpl_t_code = string.Empty, gpl_t_colorNo = string.Empty;
                        decimal god_d_num = 0.0M;
                        string gpl_t_unit = string.Empty;
                        string goi_t_principal = string.Empty;

                        if (!IsObjectNullOrEmpty(dr6["goi_t_code"]))
                            goi_t_code = dr6["goi_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_code"]))
                            gpl_t_code = dr6["gpl_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_colorNo"]))
                            gpl_t_colorNo = dr6["gpl_t_colorNo"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["god_d_num"]))
                            god_d_num = decimal.Parse(dr6["god_d_num"].ToString());
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_unit"]))
                            gpl_t_unit = dr6["gpl_t_unit"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["goi_t_principal"]))
                            goi_t_principal = dr6["goi_t_principal"].ToString();

                        // Each tier has its own text, so InsertUnRepeatMsg lets one message per
                        // tier reach each recipient, and the same detail is not repeated within a
                        // tier while its codes and quantity stay the same.
                        sToConfirm = goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + decimal.Round(god_d_num, 1).ToString() + gpl_t_unit + "\r\n" + "已齐料7天，请排机"; //通知生管备料
                        InsertUnRepeatMsg(sToConfirm, goi_t_principal);
                        // For RL a copy also goes to one of two fixed recipients, chosen by
                        // whether the product code starts with L.
                        if ("RL".Equals(FactoryName))
                        {
                            if (gpl_t_code.StartsWith("L"))
                                InsertUnRepeatMsg(sToConfirm, "孙雅琴");
                            else
                                InsertUnRepeatMsg(sToConfirm, "冯志远");
                        }
                    }

                    DataSet dsMaterialReady3 = new DataSet();
                    // Second tier: prepared more than 15 and at most 30 days ago, with the same
                    // exclusions as the first tier.
                    sqlHelper.Execute("select gh_order_detail.god_a_id,gh_order_info.goi_t_code,gh_order_info.goi_t_principal,gh_order_detail.gpl_t_code,gh_order_detail.gpl_t_colorNo,gh_order_detail.god_d_num,gh_order_detail.gpl_t_unit,god_d_materialPrepare_time from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id where gh_order_info.goi_da_order >= '2017-10-1' and god_d_materialPrepare_time is not null and god_d_materialPrepare_time < dateadd(day,-15,getDate()) and god_d_materialPrepare_time >= dateadd(day,-30,getDate()) and not exists(select gws_a_id from gh_worksheet_main where gh_worksheet_main.goi_a_id = gh_order_detail.goi_a_id and gh_worksheet_main.gpl_a_id = gh_order_detail.gpl_a_id and gh_worksheet_main.gul_a_id <> " + id.ToString() + ") and not exists(select A.god_d_num from gh_order_detail A where A.gpl_a_id = gh_order_detail.gpl_a_id and A.god_d_num = -gh_order_detail.god_d_num)", dsMaterialReady3, "NeedMachinePlan");
                    foreach (DataRow dr6 in dsMaterialReady3.Tables["NeedMachinePlan"].Rows)
                    {
                        string goi_t_code = string.Empty, gpl_t_code = string.Empty, gpl_t_colorNo = string.Empty;
                        decimal god_d_num = 0.0M;
                        string gpl_t_unit = string.Empty;
                        string goi_t_principal = string.Empty;

                        if (!IsObjectNullOrEmpty(dr6["goi_t_code"]))
                            goi_t_code = dr6["goi_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_code"]))
                            gpl_t_code = dr6["gpl_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_colorNo"]))
                            gpl_t_colorNo = dr6["gpl_t_colorNo"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["god_d_num"]))
                            god_d_num = decimal.Parse(dr6["god_d_num"].ToString());
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_unit"]))
                            gpl_t_unit = dr6["gpl_t_unit"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["goi_t_principal"]))
                            goi_t_principal = dr6["goi_t_principal"].ToString();

                        sToConfirm = goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + decimal.Round(god_d_num, 1).ToString() + gpl_t_unit + "\r\n" + "已齐料15天，请排机"; //通知生管备料
                        InsertUnRepeatMsg(sToConfirm, goi_t_principal);
                        if ("RL".Equals(FactoryName))
                        {
                            if (gpl_t_code.StartsWith("L"))
                                InsertUnRepeatMsg(sToConfirm, "孙雅琴");
                            else
                                InsertUnRepeatMsg(sToConfirm, "冯志远");
                        }
                    }

                    DataSet dsMaterialReady4 = new DataSet();
                    // Third tier: prepared more than 30 and at most 45 days ago.
                    sqlHelper.Execute("select gh_order_detail.god_a_id,gh_order_info.goi_t_code,gh_order_info.goi_t_principal,gh_order_detail.gpl_t_code,gh_order_detail.gpl_t_colorNo,gh_order_detail.god_d_num,gh_order_detail.gpl_t_unit,god_d_materialPrepare_time from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id where gh_order_info.goi_da_order >= '2017-10-1' and god_d_materialPrepare_time is not null and god_d_materialPrepare_time < dateadd(day,-30,getDate()) and god_d_materialPrepare_time >= dateadd(day,-45,getDate()) and not exists(select gws_a_id from gh_worksheet_main where gh_worksheet_main.goi_a_id = gh_order_detail.goi_a_id and gh_worksheet_main.gpl_a_id = gh_order_detail.gpl_a_id and gh_worksheet_main.gul_a_id <> " + id.ToString() + ") and not exists(select A.god_d_num from gh_order_detail A where A.gpl_a_id = gh_order_detail.gpl_a_id and A.god_d_num = -gh_order_detail.god_d_num)", dsMaterialReady4, "NeedMachinePlan");
                    foreach (DataRow dr6 in dsMaterialReady4.Tables["NeedMachinePlan"].Rows)
                    {
                        string goi_t_code = string.Empty, gpl_t_code = string.Empty, gpl_t_colorNo = string.Empty;
                        decimal god_d_num = 0.0M;
                        string gpl_t_unit = string.Empty;
                        string goi_t_principal = string.Empty;

                        if (!IsObjectNullOrEmpty(dr6["goi_t_code"]))
                            goi_t_code = dr6["goi_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_code"]))
                            gpl_t_code = dr6["gpl_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_colorNo"]))
                            gpl_t_colorNo = dr6["gpl_t_colorNo"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["god_d_num"]))
                            god_d_num = decimal.Parse(dr6["god_d_num"].ToString());
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_unit"]))
                            gpl_t_unit = dr6["gpl_t_unit"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["goi_t_principal"]))
                            goi_t_principal = dr6["goi_t_principal"].ToString();

                        sToConfirm = goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + decimal.Round(god_d_num, 1).ToString() + gpl_t_unit + "\r\n" + "已齐料30天，请排机"; //通知生管备料
                        InsertUnRepeatMsg(sToConfirm, goi_t_principal);
                        if ("RL".Equals(FactoryName))
                        {
                            if (gpl_t_code.StartsWith("L"))
                                InsertUnRepeatMsg(sToConfirm, "孙雅琴");
                            else
                                InsertUnRepeatMsg(sToConfirm, "冯志远");
                        }
                    }

                    DataSet dsMaterialReady5 = new DataSet();
                    // Fourth tier: prepared more than 45 and at most 60 days ago. Details prepared
                    // longer ago get no tier reminder.
                    sqlHelper.Execute("select gh_order_detail.god_a_id,gh_order_info.goi_t_code,gh_order_info.goi_t_principal,gh_order_detail.gpl_t_code,gh_order_detail.gpl_t_colorNo,gh_order_detail.god_d_num,gh_order_detail.gpl_t_unit,god_d_materialPrepare_time from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id where gh_order_info.goi_da_order >= '2017-10-1' and god_d_materialPrepare_time is not null and god_d_materialPrepare_time < dateadd(day,-45,getDate()) and god_d_materialPrepare_time >= dateadd(day,-60,getDate()) and not exists(select gws_a_id from gh_worksheet_main where gh_worksheet_main.goi_a_id = gh_order_detail.goi_a_id and gh_worksheet_main.gpl_a_id = gh_order_detail.gpl_a_id and gh_worksheet_main.gul_a_id <> " + id.ToString() + ") and not exists(select A.god_d_num from gh_order_detail A where A.gpl_a_id = gh_order_detail.gpl_a_id and A.god_d_num = -gh_order_detail.god_d_num)", dsMaterialReady5, "NeedMachinePlan");
                    foreach (DataRow dr6 in dsMaterialReady5.Tables["NeedMachinePlan"].Rows)
                    {
                        string goi_t_code = string.Empty, gpl_t_code = string.Empty, gpl_t_colorNo = string.Empty;
                        decimal god_d_num = 0.0M;
                        string gpl_t_unit = string.Empty;
                        string goi_t_principal = string.Empty;

                        if (!IsObjectNullOrEmpty(dr6["goi_t_code"]))
                            goi_t_code = dr6["goi_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_code"]))
                            gpl_t_code = dr6["gpl_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_colorNo"]))
                            gpl_t_colorNo = dr6["gpl_t_colorNo"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["god_d_num"]))
                            god_d_num = decimal.Parse(dr6["god_d_num"].ToString());
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_unit"]))
                            gpl_t_unit = dr6["gpl_t_unit"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["goi_t_principal"]))
                            goi_t_principal = dr6["goi_t_principal"].ToString();

                        sToConfirm = goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + decimal.Round(god_d_num, 1).ToString() + gpl_t_unit + "\r\n" + "已齐料45天，请排机"; //通知生管备料
                        InsertUnRepeatMsg(sToConfirm, goi_t_principal);
                        if ("RL".Equals(FactoryName))
                        {
                            if (gpl_t_code.StartsWith("L"))
                                InsertUnRepeatMsg(sToConfirm, "孙雅琴");
                            else
                                InsertUnRepeatMsg(sToConfirm, "冯志远");
                        }
                    }

                    //物料库存缺料检查
                    DataSet dsSafeStock = new DataSet();
                    // Loads each safe-stock material key (type, texture, spec, color) with its
                    // safe quantity and minimum order quantity. Every key then costs five more
                    // queries, each matching the color as a prefix through LIKE.
                    sqlHelper.Execute("SELECT gmss_a_id, gmc_t_type, gmc_t_texture, gmc_t_spec, gmc_t_colorNo, gmss_n_provideDay, gmss_n_minOrderNum, gmss_n_safeStockNum, gmss_t_updatePeople, gmss_d_update, 0.000 AS instockNum, 0.000 AS tocomeNum, 0.000 AS touseNum, 0.000 AS needPurchaseNum FROM gh_material_safe_stock ORDER BY gmc_t_type, gmc_t_texture, gmc_t_spec, gmc_t_colorNo", dsSafeStock, "SafeStock");
                    //计算在库、在途、已采购未到、需求、建议采购数量
                    foreach (DataRow dr7 in dsSafeStock.Tables["SafeStock"].Rows)
                    {
                        string gmc_t_type = string.Empty;
                        string gmc_t_texture = string.Empty;
                        string gmc_t_spec = string.Empty;
                        string gmc_t_colorNo = string.Empty;
                        decimal gmss_n_safeStockNum = 0.0M;
                        decimal gmss_n_minOrderNum = 0.0M;

                        if (!IsObjectNullOrEmpty(dr7["gmc_t_type"]))
                            gmc_t_type = dr7["gmc_t_type"].ToString();
                        if (!IsObjectNullOrEmpty(dr7["gmc_t_texture"]))
                            gmc_t_texture = dr7["gmc_t_texture"].ToString();
                        if (!IsObjectNullOrEmpty(dr7["gmc_t_spec"]))
                            gmc_t_spec = dr7["gmc_t_spec"].ToString();
                        if (!IsObjectNullOrEmpty(dr7["gmc_t_colorNo"]))
                            gmc_t_colorNo = dr7["gmc_t_colorNo"].ToString();
                        if (!IsObjectNullOrEmpty(dr7["gmss_n_safeStockNum"]))
                            gmss_n_safeStockNum = decimal.Parse(dr7["gmss_n_safeStockNum"].ToString());
                        if (!IsObjectNullOrEmpty(dr7["gmss_n_minOrderNum"]))
                            gmss_n_minOrderNum = decimal.Parse(dr7["gmss_n_minOrderNum"].ToString());

                        // instock is receipts minus issues, tocome the open purchase remainder,
                        // touse the order demand minus what open orders have already drawn, and
                        // needPurchase what is left to buy. All start at zero, so a missing sum
                        // counts as nothing.
                        decimal instockNum = 0.0M, tocomeNum = 0.0M, touseNum = 0.0M, needPurchaseNum = 0.0M;
                        decimal instockNumSum = 0.0M, instockOutNum = 0.0M, touseNumSum = 0.0M, deliveryOutNum = 0.0M;

                        //在库数量：入库 - 出库
                        DataSet dsIncome = new DataSet();
                        // SUM with no matching rows still returns one row whose value is DBNull,
                        // which IsObjectNullOrEmpty treats as empty, so the total stays zero. The
                        // stored color is used as a LIKE prefix, so an empty color matches every
                        // color of that type, texture and spec.
                        sqlHelper.Execute("SELECT SUM(gmid_d_num) as gmid_d_num from gh_material_incomedetail where gmc_t_type = '" + EscapeSql(gmc_t_type) + "' and gmc_t_texture = '" + EscapeSql(gmc_t_texture) + "' and gmc_t_spec = '" + EscapeSql(gmc_t_spec) + "' and gmc_t_colorNo like '" + EscapeSql(gmc_t_colorNo) + "%'", dsIncome, "IncomeNum");
                        if (dsIncome.Tables["IncomeNum"].Rows.Count > 0 && !IsObjectNullOrEmpty(dsIncome.Tables["IncomeNum"].Rows[0]["gmid_d_num"]))
                            instockNumSum = decimal.Parse(dsIncome.Tables["IncomeNum"].Rows[0]["gmid_d_num"].ToString());
                        DataSet dsOutcome = new DataSet();
                        sqlHelper.Execute("SELECT SUM(gmod_d_num) as gmod_d_num from gh_material_outcomedetail where gmc_t_type = '" + EscapeSql(gmc_t_type) + "' and gmc_t_texture = '" + EscapeSql(gmc_t_texture) + "' and gmc_t_spec = '" + EscapeSql(gmc_t_spec) + "' and gmc_t_colorNo like '" + EscapeSql(gmc_t_colorNo) + "%'", dsOutcome, "OutcomeNum");
                        if (dsOutcome.Tables["OutcomeNum"].Rows.Count > 0 && !IsObjectNullOrEmpty(dsOutcome.Tables["OutcomeNum"].Rows[0]["gmod_d_num"]))
                            instockOutNum = decimal.Parse(dsOutcome.Tables["OutcomeNum"].Rows[0]["gmod_d_num"].ToString());

                        //在途数量：采购 - 入库
                        DataSet dsTocome = new DataSet();
                        // Only purchase lines whose purchase document is not closed count. For
                        // each line, the received amount is summed over receipts of the same
                        // purchase and material.
                        sqlHelper.Execute("select gmc_a_id,gsd_d_num,isnull((select sum(gmid_d_num) from gh_material_incomedetail where gh_material_incomedetail.gsi_a_id = gh_stock_detail.gsi_a_id and gh_material_incomedetail.gmc_a_id = gh_stock_detail.gmc_a_id),0) as gmid_d_num from gh_stock_detail left outer join gh_stock_input on gh_stock_input.gsi_a_id = gh_stock_detail.gsi_a_id where gmc_t_type = '" + EscapeSql(gmc_t_type) + "' and gmc_t_texture = '" + EscapeSql(gmc_t_texture) + "' and gmc_t_spec = '" + EscapeSql(gmc_t_spec) + "' and gmc_t_colorNo like '" + EscapeSql(gmc_t_colorNo) + "%' and gsi_i_close_state = 0", dsTocome, "TocomeNum");
                        foreach (DataRow dr71 in dsTocome.Tables["TocomeNum"].Rows)
                        {
                            decimal gsd_d_num = 0.0M, gmid_d_num = 0.0M;
                            if (!IsObjectNullOrEmpty(dr71["gsd_d_num"]))
                                gsd_d_num = decimal.Parse(dr71["gsd_d_num"].ToString());
                            if (!IsObjectNullOrEmpty(dr71["gmid_d_num"]))
                                gmid_d_num = decimal.Parse(dr71["gmid_d_num"].ToString());

                            // Over-received lines add nothing instead of a negative amount:
                            // ordered 100 and received 120 contributes 0, while ordered 100 and
                            // received 70 contributes 30.
                            if (gsd_d_num > gmid_d_num)
                                tocomeNum = tocomeNum + gsd_d_num - gmid_d_num;
                        }

                        //工单需料：工单 - 出库
                        DataSet dsTouse = new DataSet();
                        // Demand per row is usage per unit times the planned production quantity,
                        // counted for orders whose close state is 0.
                        sqlHelper.Execute("select gh_prodc_used.gmc_a_id,gh_prodc_used.gpu_n_cost,gh_order_tech_1.got_n_produceNum,gh_prodc_used.gpu_n_cost * gh_order_tech_1.got_n_produceNum as OrderMaterialNeed from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id left outer join gh_order_tech_1 on gh_order_tech_1.goi_a_id = gh_order_detail.goi_a_id and gh_order_tech_1.gpl_a_id = gh_order_detail.gpl_a_id left outer join gh_prodc_used on gh_prodc_used.gpl_a_id = gh_order_detail.gpl_a_id where gmc_t_type = '" + EscapeSql(gmc_t_type) + "' and gmc_t_texture = '" + EscapeSql(gmc_t_texture) + "' and gmc_t_spec = '" + EscapeSql(gmc_t_spec) + "' and gmc_t_colorNo like '" + EscapeSql(gmc_t_colorNo) + "%' and goi_i_close_state = 0", dsTouse, "OrderNeed");
                        foreach (DataRow drOrderNeed in dsTouse.Tables["OrderNeed"].Rows)
                        {
                            decimal orderMaterialNeed = 0.0M;
                            if (!IsObjectNullOrEmpty(drOrderNeed["OrderMaterialNeed"]))
                                orderMaterialNeed = decimal.Parse(drOrderNeed["OrderMaterialNeed"].ToString());
                            // Each row is rounded to three places before summing, so 1.23456
                            // contributes 1.235.
                            orderMaterialNeed = decimal.Round(orderMaterialNeed, 3);
                            touseNumSum = touseNumSum + orderMaterialNeed;
                        }

                        //领料需料：订单出仓数量
                        DataSet dsDelivery = new DataSet();
                        // Sums what has been issued against open orders, matching issue documents
                        // to orders by order code.
                        sqlHelper.Execute("select SUM(gmod_d_num) as gmod_d_num from gh_order_info left outer join gh_material_outcome on gh_material_outcome.gmo_t_code = gh_order_info.goi_t_code left outer join gh_material_outcomedetail on gh_material_outcomedetail.gmo_a_id = gh_material_outcome.gmo_a_id where gmc_t_type = '" + EscapeSql(gmc_t_type) + "' and gmc_t_texture = '" + EscapeSql(gmc_t_texture) + "' and gmc_t_spec = '" + EscapeSql(gmc_t_spec) + "' and gmc_t_colorNo like '" + EscapeSql(gmc_t_colorNo) + "%' and goi_i_close_state = 0", dsDelivery, "OrderOutcome");
                        if (dsDelivery.Tables["OrderOutcome"].Rows.Count > 0 && !IsObjectNullOrEmpty(dsDelivery.Tables["OrderOutcome"].Rows[0]["gmod_d_num"]))
                            deliveryOutNum = decimal.Parse(dsDelivery.Tables["OrderOutcome"].Rows[0]["gmod_d_num"].ToString());

                        //安全库存数量：安全库存数量 - 在库数量 - 在途数量 + 需求数量，如小于最小采购值，则不统计
                        instockNum = instockNumSum - instockOutNum;
                        touseNum = touseNumSum - deliveryOutNum;
                        // Example: safe 50, demand 300 with 100 issued gives touse 200; receipts
                        // 120 and issues 40 give instock 80; open purchases are 30. The need is 50
                        // + 200 - 80 - 30 = 140. When safe plus touse does not exceed instock plus
                        // tocome, the need stays 0.
                        if (gmss_n_safeStockNum + touseNum > instockNum + tocomeNum)
                            needPurchaseNum = gmss_n_safeStockNum + touseNum - instockNum - tocomeNum;
                        // The need must exceed the minimum order quantity strictly: with a minimum
                        // of 140, the need of 140 in the example posts nothing; with 100, it
                        // posts.
                        if (needPurchaseNum > gmss_n_minOrderNum)
                        {
                            // The quantity is printed unrounded, so it shows the full decimal
                            // scale of the computed value.
                            sToConfirm = gmc_t_type + " " + gmc_t_texture + " " + gmc_t_spec + " " + gmc_t_colorNo + " 需要采购" + needPurchaseNum.ToString() + "\r\n";
                            // Only RL and LC have a recipient here; for other factory values the
                            // need is computed but nothing is posted.
                            if ("RL".Equals(FactoryName))
                                InsertUnRepeatMsg(sToConfirm, "吴立新");
                            else if ("LC".Equals(FactoryName))
                                InsertUnRepeatMsg(sToConfirm, "曹红英");
                        }
                    }

                    //入库偏差报警
                    sToConfirm = string.Empty;
                    DataSet dsMaterialOverIncome = new DataSet();
                    // Selects purchase lines with a receipt in the last 15 days whose received
                    // total exceeds the ordered total by more than 1, where the ordered total is
                    // positive. The ordered total sums v_gh_stock_material over the same material
                    // and purchase date. OverIncomeMoney is the excess times the line price:
                    // ordered 400 and received 430 at 2.5 gives 75.
                    sqlHelper.Execute("select gh_provide_catalogue.gpc_t_name,gh_stock_input.gsi_t_principal,gh_stock_input.gsi_da_purchase,gmc_t_type,gmc_t_code,gmc_t_name,gmc_t_spec,gmc_t_colorNo,(select sum(gsd_d_num) from v_gh_stock_material where v_gh_stock_material.gmc_a_id = gh_stock_detail.gmc_a_id and v_gh_stock_material.gsi_da_purchase = gh_stock_input.gsi_da_purchase) as gsd_d_num,gmc_t_unit,gsd_d_price,(isnull((select sum(gmid_d_num) from gh_material_incomedetail where gh_material_incomedetail.gsd_a_id = gh_stock_detail.gsd_a_id),0)) as gmid_d_num,(isnull((select sum(gmid_d_num) from gh_material_incomedetail where gh_material_incomedetail.gsd_a_id = gh_stock_detail.gsd_a_id),0) - (select sum(gsd_d_num) from v_gh_stock_material where v_gh_stock_material.gmc_a_id = gh_stock_detail.gmc_a_id and v_gh_stock_material.gsi_da_purchase = gh_stock_input.gsi_da_purchase)) * gsd_d_price as OverIncomeMoney from gh_stock_detail left outer join gh_stock_input on gh_stock_input.gsi_a_id = gh_stock_detail.gsi_a_id left outer join gh_provide_catalogue on gh_provide_catalogue.gpc_a_id = gh_stock_input.gpc_a_id where gsd_a_id in(select distinct gh_material_incomedetail.gsd_a_id from gh_material_income left outer join gh_material_incomedetail on gh_material_incomedetail.gmi_a_id = gh_material_income.gmi_a_id where gh_material_income.gmi_da_income >= dateadd(day,-15,getDate())) and (isnull((select sum(gmid_d_num) from gh_material_incomedetail where gh_material_incomedetail.gsd_a_id = gh_stock_detail.gsd_a_id),0) - (select sum(gsd_d_num) from v_gh_stock_material where v_gh_stock_material.gmc_a_id = gh_stock_detail.gmc_a_id and v_gh_stock_material.gsi_da_purchase = gh_stock_input.gsi_da_purchase)) > 1 and ((select sum(gsd_d_num) from v_gh_stock_material where v_gh_stock_material.gmc_a_id = gh_stock_detail.gmc_a_id and v_gh_stock_material.gsi_da_purchase = gh_stock_input.gsi_da_purchase)) > 0 order by gmc_t_type,gh_stock_input.gsi_da_purchase", dsMaterialOverIncome, "MaterialOverIncome");
                    foreach (DataRow dr8 in dsMaterialOverIncome.Tables["MaterialOverIncome"].Rows)
                    {
                        // Cleared per row, so a row that misses every threshold posts nothing
                        // instead of repeating the previous row's text.
                        sToConfirm = string.Empty;

                        string gsi_da_purchase = string.Empty;
                        string gpc_t_name = string.Empty;
                        string gsi_t_principal = string.Empty;
                        string gmc_t_type = string.Empty;
                        string gmc_t_code = string.Empty;
                        string gmc_t_spec = string.Empty;
                        string gmc_t_colorNo = string.Empty;
                        string gmc_t_unit = string.Empty;
                        decimal gsd_d_num = 0.0M;
                        decimal gmid_d_num = 0.0M;
                        decimal gsd_d_price = 0.0M;
                        decimal OverIncomeMoney = 0.0M;
                        decimal OverRate = 0.0M;

                        if (!IsObjectNullOrEmpty(dr8["gsi_da_purchase"]))
                        {
                            // The purchase date is formatted date-only for the message text.
                            gsi_da_purchase = ((DateTime)dr8["gsi_da_purchase"]).ToString("yyyy-MM-dd");
                        }
                        if (!IsObjectNullOrEmpty(dr8["gpc_t_name"]))
                            gpc_t_name = dr8["gpc_t_name"].ToString();
                        if (!IsObjectNullOrEmpty(dr8["gsi_t_principal"]))
                            gsi_t_principal = dr8["gsi_t_principal"].ToString();
                        if (!IsObjectNullOrEmpty(dr8["gmc_t_type"]))
                            gmc_t_type = dr8["gmc_t_type"].ToString();
                        if (!IsObjectNullOrEmpty(dr8["gmc_t_code"]))
                            gmc_t_code = dr8["gmc_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr8["gmc_t_spec"]))
                            gmc_t_spec = dr8["gmc_t_spec"].ToString();
                        if (!IsObjectNullOrEmpty(dr8["gmc_t_colorNo"]))
                            gmc_t_colorNo = dr8["gmc_t_colorNo"].ToString();
                        if (!IsObjectNullOrEmpty(dr8["gmc_t_unit"]))
                            gmc_t_unit = dr8["gmc_t_unit"].ToString();
                        if (!IsObjectNullOrEmpty(dr8["gsd_d_num"]))
                            gsd_d_num = decimal.Parse(dr8["gsd_d_num"].ToString());
                        if (!IsObjectNullOrEmpty(dr8["gmid_d_num"]))
                            gmid_d_num = decimal.Parse(dr8["gmid_d_num"].ToString());
                        if (!IsObjectNullOrEmpty(dr8["gsd_d_price"]))
                            gsd_d_price = decimal.Parse(dr8["gsd_d_price"].ToString());
                        if (!IsObjectNullOrEmpty(dr8["OverIncomeMoney"]))
                            OverIncomeMoney = decimal.Parse(dr8["OverIncomeMoney"].ToString());
                        // OverRate is the excess as a fraction of the ordered total, e.g. (430 -
                        // 400) / 400 = 0.075; it stays 0 when the ordered total is not positive.
                        if (gsd_d_num > 0)
                            OverRate = (gmid_d_num - gsd_d_num) / gsd_d_num;

                        if ("RL".Equals(FactoryName))
                        {
                            // Materials whose type contains 布 go through tiered thresholds; for
                            // RL, every other material row the query returns gets a message.
                            if (gmc_t_type.Contains("布"))
                            {
                                // && binds tighter than ||, so the thresholds are: more than 5%
                                // under 500 ordered, more than 3% from 500 to under 1000, more
                                // than 2% from 1000 to under 2000, more than 1% from 2000 to under
                                // 999999, or any excess above 40 units. Ordered 400 and received
                                // 430 (7.5%) posts; ordered 1500 and received 1520 (1.3%, 20
                                // units) does not.
                                if (gsd_d_num >= 0 && gsd_d_num < 500 && OverRate > 0.05M || gsd_d_num >= 500 && gsd_d_num < 1000 && OverRate > 0.03M || gsd_d_num >= 1000 && gsd_d_num < 2000 && OverRate > 0.02M || gsd_d_num >= 2000 && gsd_d_num < 999999 && OverRate > 0.01M || gmid_d_num - gsd_d_num > 40)
                                    sToConfirm = gsi_da_purchase + " 采购 " + gpc_t_name + " " + gmc_t_type + " " + gmc_t_spec + " " + gmc_t_colorNo + " " + decimal.Round(gsd_d_num, 1).ToString() + gmc_t_unit + "，累计入库" + decimal.Round(gmid_d_num, 1).ToString() + gmc_t_unit + "，超出" + decimal.Round((100 * OverRate), 1).ToString() + "% " + decimal.Round(gmid_d_num - gsd_d_num, 1).ToString() + gmc_t_unit + " " + decimal.Round(OverIncomeMoney, 1).ToString() + "元";
                            }
                            else
                                sToConfirm = gsi_da_purchase + " 采购 " + gpc_t_name + " " + gmc_t_type + " " + gmc_t_spec + " " + gmc_t_colorNo + " " + decimal.Round(gsd_d_num, 1).ToString() + gmc_t_unit + "，累计入库" + decimal.Round(gmid_d_num, 1).ToString() + gmc_t_unit + "，超出" + decimal.Round((100 * OverRate), 1).ToString() + "% " + decimal.Round(gmid_d_num - gsd_d_num, 1).ToString() + gmc_t_unit + " " + decimal.Round(OverIncomeMoney, 1).ToString() + "元";
                            // Both the text and the purchase principal must be present. The text
                            // then goes to the principal and a fixed recipient, and to one more
                            // recipient when the money exceeds 1000.
                            if (!IsObjectNullOrEmpty(sToConfirm) && !IsObjectNullOrEmpty(gsi_t_principal))
                            {
                                InsertUnRepeatMsg(sToConfirm, gsi_t_principal);
                                InsertUnRepeatMsg(sToConfirm, "杨俊杰");
                                if (OverIncomeMoney > 1000) //大于1000元时加送通知
                                    InsertUnRepeatMsg(sToConfirm, "何静");
                            }
                        }
                        else if ("FR".Equals(FactoryName))
                        {
                            // FR posts only when the money exceeds 1000, to the principal and
                            // three fixed recipients.
                            if (OverIncomeMoney > 1000) //大于1000元通知老板
                            {
                                sToConfirm = gsi_da_purchase + " 采购 " + gpc_t_name + " " + gmc_t_type + " " + gmc_t_spec + " " + gmc_t_colorNo + " " + decimal.Round(gsd_d_num, 1).ToString() + gmc_t_unit + "，累计入库" + decimal.Round(gmid_d_num, 1).ToString() + gmc_t_unit + "，超出" + decimal.Round((100 * OverRate), 1).ToString() + "% " + decimal.Round(gmid_d_num - gsd_d_num, 1).ToString() + gmc_t_unit + " " + decimal.Round(OverIncomeMoney, 1).ToString() + "元";
                                InsertUnRepeatMsg(sToConfirm, gsi_t_principal);
                                InsertUnRepeatMsg(sToConfirm, "林芳");
                                InsertUnRepeatMsg(sToConfirm, "高翔");
                                InsertUnRepeatMsg(sToConfirm, "Emma");
                            }
                        }
                        else if ("LC".Equals(FactoryName))
                        {
                            // LC also posts only above 1000. A material with a positive safe-stock
                            // entry is reported only above 10000, with slightly different wording;
                            // otherwise sToConfirm keeps the empty value set at the top of the
                            // loop and nothing is sent.
                            if (OverIncomeMoney > 1000) //大于1000元通知老板
                            {
                                // dsSafeStock is reassigned here. The safe-stock loop that used it
                                // has already finished, so only this lookup reads the new set.
                                dsSafeStock = new DataSet();
                                sqlHelper.Execute("select gmss_a_id,gmc_t_code,gmss_n_safeStockNum from gh_material_safe_stock where gmc_t_code = '" + EscapeSql(gmc_t_code) + "' and gmss_n_safeStockNum > 0", dsSafeStock, "SafeStock");
                                if (dsSafeStock.Tables["SafeStock"].Rows.Count > 0)
                                {
                                    if (OverIncomeMoney > 10000) //超过10000元按照透支处罚共享同仁
                                        sToConfirm = gsi_da_purchase + " 常规材料采购 " + gpc_t_name + " " + gmc_t_type + " " + gmc_t_spec + " " + gmc_t_colorNo + " " + decimal.Round(gsd_d_num, 1).ToString() + gmc_t_unit + "，累计入库" + decimal.Round(gmid_d_num, 1).ToString() + gmc_t_unit + "，超出" + decimal.Round((100 * OverRate), 1).ToString() + "% " + decimal.Round(gmid_d_num - gsd_d_num, 1).ToString() + gmc_t_unit + " " + decimal.Round(OverIncomeMoney, 1).ToString() + "元";
                                }
                                else
                                    sToConfirm = gsi_da_purchase + " 采购 " + gpc_t_name + " " + gmc_t_type + " " + gmc_t_spec + " " + gmc_t_colorNo + " " + decimal.Round(gsd_d_num, 1).ToString() + gmc_t_unit + "，累计入库" + decimal.Round(gmid_d_num, 1).ToString() + gmc_t_unit + "，超出" + decimal.Round((100 * OverRate), 1).ToString() + "% " + decimal.Round(gmid_d_num - gsd_d_num, 1).ToString() + gmc_t_unit + " " + decimal.Round(OverIncomeMoney, 1).ToString() + "元";
                                if (!IsObjectNullOrEmpty(sToConfirm))
                                {
                                    InsertUnRepeatMsg(sToConfirm, gsi_t_principal);
                                    InsertUnRepeatMsg(sToConfirm, "YYK");
                                    InsertUnRepeatMsg(sToConfirm, "Tony");
                                    InsertUnRepeatMsg(sToConfirm, "许晴");
                                    InsertUnRepeatMsg(sToConfirm, "马婷");
                                    InsertUnRepeatMsg(sToConfirm, "谢敏");
                                }
                            }
                        }
                    }

                    if ("RL".Equals(FactoryName))
                    {
                        //首匹下机提醒机长
                        DataSet dsMachineFirstConfirm = new DataSet();
                        // RL only: for each principal, order, product, color and machine name,
                        // takes the first production date over all barcodes of orders with a
                        // positive id. It keeps groups whose first date equals one of the three
                        // previous days written as a yyyy-MM-dd string.
                        sqlHelper.Execute("select A.goi_t_principal,A.goi_t_code,A.gpl_t_code,A.gpl_t_colorNo,A.gul_t_name,A.gbp_d_date from (select gh_order_info.goi_t_principal,gh_order_info.goi_t_code,gh_order_detail.gpl_t_code,gh_order_detail.gpl_t_colorNo,gh_unit_list.gul_t_name,min(gbp_d_date) as gbp_d_date from gh_barcode_produce left outer join gh_unit_list on gh_unit_list.gul_a_id = gh_barcode_produce.gul_a_id left outer join gh_order_info on gh_order_info.goi_a_id = gh_barcode_produce.goi_a_id left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_barcode_produce.goi_a_id and gh_order_detail.gpl_a_id = gh_barcode_produce.gpl_a_id where gh_barcode_produce.goi_a_id > 0 group by gh_order_info.goi_t_principal,gh_order_info.goi_t_code,gh_order_detail.gpl_t_code,gh_order_detail.gpl_t_colorNo,gh_unit_list.gul_t_name) A where A.gbp_d_date = '" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "' or A.gbp_d_date = '" + DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd") + "' or A.gbp_d_date = '" + DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd") + "' ", dsMachineFirstConfirm, "MachineFirstConfirm");
                        foreach (DataRow dr in dsMachineFirstConfirm.Tables["MachineFirstConfirm"].Rows)
                        {
                            string goi_t_principal = string.Empty;
                            string goi_t_code = string.Empty, gpl_t_code = string.Empty, gpl_t_colorNo = string.Empty, gul_t_name = string.Empty;
                            DateTime gbp_d_date = new DateTime(1901, 1, 1);

                            if (!IsObjectNullOrEmpty(dr["goi_t_principal"]))
                                goi_t_principal = dr["goi_t_principal"].ToString();
                            if (!IsObjectNullOrEmpty(dr["goi_t_code"]))
                                goi_t_code = dr["goi_t_code"].ToString();
                            if (!IsObjectNullOrEmpty(dr["gpl_t_code"]))
                                gpl_t_code = dr["gpl_t_code"].ToString();
                            if (!IsObjectNullOrEmpty(dr["gpl_t_colorNo"]))
                                gpl_t_colorNo = dr["gpl_t_colorNo"].ToString();
                            if (!IsObjectNullOrEmpty(dr["gul_t_name"]))
                                gul_t_name = dr["gul_t_name"].ToString();
                            if (!IsObjectNullOrEmpty(dr["gbp_d_date"]))
                                gbp_d_date = (DateTime)dr["gbp_d_date"];

                            //确认首匹提示信息
                            sToConfirm = gul_t_name + " " + goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + gbp_d_date.ToString("yyyy-MM-dd") + "首匹下机，请确认";
                            CheckMsgRepeat(sToConfirm);
                            sToConfirm = string.Empty;
                        }
                    }

                    //距出货15天，且物料准备好了的订单需要安排排机
                    DataSet dsDeliveryPlan15 = new DataSet();
                    // Delivery reminders need: material prepared, delivery from 7 up to but not
                    // including 15 days ahead, no worksheet on a unit other than id, and no
                    // negated-quantity twin. They also need no finished-goods receipt for the
                    // detail, an order that is not closed, and a detail code that is not negative
                    // (null counts as 0). Order types containing any of four excluded words are
                    // left out.
                    sqlHelper.Execute("select god_t_order_type,gh_order_detail.god_a_id,gh_order_info.goi_t_code,gh_order_info.goi_t_principal,gh_order_detail.gpl_t_code,gh_order_detail.gpl_t_colorNo,gh_order_detail.god_d_num,gh_order_detail.gpl_t_unit,god_d_materialPrepare_time,god_da_delivery from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id where gh_order_info.goi_da_order >= '2017-10-1' and god_d_materialPrepare_time is not null and god_da_delivery >= dateadd(day,7,getDate()) and god_da_delivery < dateadd(day,15,getDate()) and not exists(select gws_a_id from gh_worksheet_main where gh_worksheet_main.goi_a_id = gh_order_detail.goi_a_id and gh_worksheet_main.gpl_a_id = gh_order_detail.gpl_a_id and gh_worksheet_main.gul_a_id <> " + id.ToString() + ") and not exists(select A.god_d_num from gh_order_detail A where A.gpl_a_id = gh_order_detail.gpl_a_id and A.god_d_num = -gh_order_detail.god_d_num) and not exists(select gpid_a_id from gh_product_incomedetail where gh_product_incomedetail.goi_a_id = gh_order_detail.goi_a_id and gh_product_incomedetail.gpl_a_id = gh_order_detail.gpl_a_id) and isnull(gh_order_info.goi_i_close_state,0) = 0 and isnull(gh_order_detail.god_a_code,0) >= 0 and god_t_order_type not like '%发库存%' and god_t_order_type not like '%配套网%' and god_t_order_type not like '%订单取消%' and god_t_order_type not like '%外发%' order by god_da_delivery", dsDeliveryPlan15, "NeedMachinePlan");
                    foreach (DataRow dr6 in dsDeliveryPlan15.Tables["NeedMachinePlan"].Rows)
                    {
                        string goi_t_code = string.Empty, gpl_t_code = string.Empty, gpl_t_colorNo = string.Empty;
                        decimal god_d_num = 0.0M;
                        string gpl_t_unit = string.Empty;
                        string goi_t_principal = string.Empty;

                        if (!IsObjectNullOrEmpty(dr6["goi_t_code"]))
                            goi_t_code = dr6["goi_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_code"]))
                            gpl_t_code = dr6["gpl_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_colorNo"]))
                            gpl_t_colorNo = dr6["gpl_t_colorNo"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["god_d_num"]))
                            god_d_num = decimal.Parse(dr6["god_d_num"].ToString());
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_unit"]))
                            gpl_t_unit = dr6["gpl_t_unit"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["goi_t_principal"]))
                            goi_t_principal = dr6["goi_t_principal"].ToString();

                        // The three windows use different texts, so InsertUnRepeatMsg lets a
                        // detail reach each recipient once per window: a delivery 10 days out gets
                        // the 15-day text, and once it is 5 days out it gets the 7-day text.
                        sToConfirm = goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + decimal.Round(god_d_num, 1).ToString() + gpl_t_unit + "\r\n" + "倒计时15天后出货，请排机"; //通知生管
                        InsertUnRepeatMsg(sToConfirm, goi_t_principal);
                        // RL and LC add one fixed recipient each; the order principal is tried for
                        // every row, whatever the factory.
                        if ("RL".Equals(FactoryName))
                            InsertUnRepeatMsg(sToConfirm, "陈浩");
                        else if ("LC".Equals(FactoryName))
                            InsertUnRepeatMsg(sToConfirm, "Lulu");
                    }

                    DataSet dsDeliveryPlan7 = new DataSet();
                    // Middle window: delivery from 3 up to but not including 7 days ahead, with
                    // the same filters.
                    sqlHelper.Execute("select god_t_order_type,gh_order_detail.god_a_id,gh_order_info.goi_t_code,gh_order_info.goi_t_principal,gh_order_detail.gpl_t_code,gh_order_detail.gpl_t_colorNo,gh_order_detail.god_d_num,gh_order_detail.gpl_t_unit,god_d_materialPrepare_time,god_da_delivery from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id where gh_order_info.goi_da_order >= '2017-10-1' and god_d_materialPrepare_time is not null and god_da_delivery >= dateadd(day,3,getDate()) and god_da_delivery < dateadd(day,7,getDate()) and not exists(select gws_a_id from gh_worksheet_main where gh_worksheet_main.goi_a_id = gh_order_detail.goi_a_id and gh_worksheet_main.gpl_a_id = gh_order_detail.gpl_a_id and gh_worksheet_main.gul_a_id <> " + id.ToString() + ") and not exists(select A.god_d_num from gh_order_detail A where A.gpl_a_id = gh_order_detail.gpl_a_id and A.god_d_num = -gh_order_detail.god_d_num) and not exists(select gpid_a_id from gh_product_incomedetail where gh_product_incomedetail.goi_a_id = gh_order_detail.goi_a_id and gh_product_incomedetail.gpl_a_id = gh_order_detail.gpl_a_id) and isnull(gh_order_info.goi_i_close_state,0) = 0 and isnull(gh_order_detail.god_a_code,0) >= 0 and god_t_order_type not like '%发库存%' and god_t_order_type not like '%配套网%' and god_t_order_type not like '%订单取消%' and god_t_order_type not like '%外发%' order by god_da_delivery", dsDeliveryPlan7, "NeedMachinePlan");
                    foreach (DataRow dr6 in dsDeliveryPlan7.Tables["NeedMachinePlan"].Rows)
                    {
                        string goi_t_code = string.Empty, gpl_t_code = string.Empty, gpl_t_colorNo = string.Empty;
                        decimal god_d_num = 0.0M;
                        string gpl_t_unit = string.Empty;
                        string goi_t_principal = string.Empty;

                        if (!IsObjectNullOrEmpty(dr6["goi_t_code"]))
                            goi_t_code = dr6["goi_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_code"]))
                            gpl_t_code = dr6["gpl_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_colorNo"]))
                            gpl_t_colorNo = dr6["gpl_t_colorNo"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["god_d_num"]))
                            god_d_num = decimal.Parse(dr6["god_d_num"].ToString());
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_unit"]))
                            gpl_t_unit = dr6["gpl_t_unit"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["goi_t_principal"]))
                            goi_t_principal = dr6["goi_t_principal"].ToString();

                        sToConfirm = goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + decimal.Round(god_d_num, 1).ToString() + gpl_t_unit + "\r\n" + "倒计时7天后出货，请排机"; //通知生管
                        InsertUnRepeatMsg(sToConfirm, goi_t_principal);
                        if ("RL".Equals(FactoryName))
                            InsertUnRepeatMsg(sToConfirm, "陈浩");
                        else if ("LC".Equals(FactoryName))
                            InsertUnRepeatMsg(sToConfirm, "Lulu");
                    }

                    DataSet dsDeliveryPlan3 = new DataSet();
                    // Last window: delivery from one day ago up to but not including 3 days ahead,
                    // so a detail whose delivery date passed yesterday is still reminded.
                    sqlHelper.Execute("select god_t_order_type,gh_order_detail.god_a_id,gh_order_info.goi_t_code,gh_order_info.goi_t_principal,gh_order_detail.gpl_t_code,gh_order_detail.gpl_t_colorNo,gh_order_detail.god_d_num,gh_order_detail.gpl_t_unit,god_d_materialPrepare_time,god_da_delivery from gh_order_info left outer join gh_order_detail on gh_order_detail.goi_a_id = gh_order_info.goi_a_id where gh_order_info.goi_da_order >= '2017-10-1' and god_d_materialPrepare_time is not null and god_da_delivery >= dateadd(day,-1,getDate()) and god_da_delivery < dateadd(day,3,getDate()) and not exists(select gws_a_id from gh_worksheet_main where gh_worksheet_main.goi_a_id = gh_order_detail.goi_a_id and gh_worksheet_main.gpl_a_id = gh_order_detail.gpl_a_id and gh_worksheet_main.gul_a_id <> " + id.ToString() + ") and not exists(select A.god_d_num from gh_order_detail A where A.gpl_a_id = gh_order_detail.gpl_a_id and A.god_d_num = -gh_order_detail.god_d_num) and not exists(select gpid_a_id from gh_product_incomedetail where gh_product_incomedetail.goi_a_id = gh_order_detail.goi_a_id and gh_product_incomedetail.gpl_a_id = gh_order_detail.gpl_a_id) and isnull(gh_order_info.goi_i_close_state,0) = 0 and isnull(gh_order_detail.god_a_code,0) >= 0 and god_t_order_type not like '%发库存%' and god_t_order_type not like '%配套网%' and god_t_order_type not like '%订单取消%' and god_t_order_type not like '%外发%' order by god_da_delivery", dsDeliveryPlan3, "NeedMachinePlan");
                    foreach (DataRow dr6 in dsDeliveryPlan3.Tables["NeedMachinePlan"].Rows)
                    {
                        string goi_t_code = string.Empty, gpl_t_code = string.Empty, gpl_t_colorNo = string.Empty;
                        decimal god_d_num = 0.0M;
                        string gpl_t_unit = string.Empty;
                        string goi_t_principal = string.Empty;

                        if (!IsObjectNullOrEmpty(dr6["goi_t_code"]))
                            goi_t_code = dr6["goi_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_code"]))
                            gpl_t_code = dr6["gpl_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_colorNo"]))
                            gpl_t_colorNo = dr6["gpl_t_colorNo"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["god_d_num"]))
                            god_d_num = decimal.Parse(dr6["god_d_num"].ToString());
                        if (!IsObjectNullOrEmpty(dr6["gpl_t_unit"]))
                            gpl_t_unit = dr6["gpl_t_unit"].ToString();
                        if (!IsObjectNullOrEmpty(dr6["goi_t_principal"]))
                            goi_t_principal = dr6["goi_t_principal"].ToString();

                        sToConfirm = goi_t_code + " " + gpl_t_code + " " + gpl_t_colorNo + " " + decimal.Round(god_d_num, 1).ToString() + gpl_t_unit + "\r\n" + "倒计时3天后出货，请排机"; //通知生管
                        InsertUnRepeatMsg(sToConfirm, goi_t_principal);
                        if ("RL".Equals(FactoryName))
                            InsertUnRepeatMsg(sToConfirm, "陈浩");
                        else if ("LC".Equals(FactoryName))
                            InsertUnRepeatMsg(sToConfirm, "Lulu");
                    }
                    // Cleared so the quality and invoice sections start with an empty buffer.
                    sToConfirm = string.Empty;

                    #region 半成品督导检验
                    if ("RL".Equals(FactoryName))
                    {
                        //定时检查圆机疵点率-15天内累计疵点率大于千分之十，则通知生产及技术
                        DataSet dsBadpintRate = new DataSet();
                        // RL only: groups rows by machine with the first prefix, inspector,
                        // product and examine date in the last 15 days. Each group takes the
                        // highest value of 1000 × (defect count 1 + defect count 2) /
                        // ExamineNeedleNum, and rows above 10 are kept; 30 defects over 2000
                        // needles gives 15 and is reported.
                        sqlHelper.Execute("select gqqd_t_machine,gqqd_t_people,gpl_t_code,gped_d_productExamine,max(1000 * (isnull(gped_n_badpoint1,0) + isnull(gped_n_badpoint2,0)) / ExamineNeedleNum) as ExamineBadpointRate from v_product_badpoint where gped_d_productExamine > dateadd(day,-15,getDate()) and gqqd_t_machine like '大机%' and 1000 * (isnull(gped_n_badpoint1,0) + isnull(gped_n_badpoint2,0)) / ExamineNeedleNum > 10 group by gqqd_t_machine,gqqd_t_people,gpl_t_code,gped_d_productExamine", dsBadpintRate, "BadpintRate_1");
                        foreach (DataRow dr in dsBadpintRate.Tables["BadpintRate_1"].Rows)
                        {
                            string gqqd_t_machine = string.Empty;
                            string gqqd_t_people = string.Empty;
                            string gpl_t_code = string.Empty;
                            DateTime gped_d_productExamine = new DateTime(1901, 1, 1);
                            decimal ExamineBadpointRate = 0.0M;

                            if (!IsObjectNullOrEmpty(dr["gqqd_t_machine"]))
                                gqqd_t_machine = dr["gqqd_t_machine"].ToString();
                            if (!IsObjectNullOrEmpty(dr["gqqd_t_people"]))
                                gqqd_t_people = dr["gqqd_t_people"].ToString();
                            if (!IsObjectNullOrEmpty(dr["gpl_t_code"]))
                                gpl_t_code = dr["gpl_t_code"].ToString();
                            if (!IsObjectNullOrEmpty(dr["gped_d_productExamine"]))
                                gped_d_productExamine = (DateTime)dr["gped_d_productExamine"];
                            if (!IsObjectNullOrEmpty(dr["ExamineBadpointRate"]))
                                ExamineBadpointRate = decimal.Parse(dr["ExamineBadpointRate"].ToString());

                            // The rate is rounded to one decimal in the text and sent to two fixed
                            // recipients, deduplicated per recipient.
                            sToConfirm = gqqd_t_machine + " " + gqqd_t_people + " " + gpl_t_code + " " + gped_d_productExamine.ToString("yyyy-MM-dd") + " " + decimal.Round(ExamineBadpointRate, 1).ToString() + "疵点/万针，疵点超标请确认"; //通知机长、外机长
                            InsertUnRepeatMsg(sToConfirm, "冯志远");
                            InsertUnRepeatMsg(sToConfirm, "何静");
                        }
                        sToConfirm = string.Empty;
                    }

                    if ("RL".Equals(FactoryName))
                    {
                        //定时检查多头疵点率-15天内累计疵点率大于万分之二，则通知生产及技术
                        DataSet dsBadpintRate = new DataSet();
                        // Same computation for machines with the second prefix, reported above 2:
                        // 6 defects over 2000 needles gives 3 and is reported, while 4 gives
                        // exactly 2 and is not.
                        sqlHelper.Execute("select gqqd_t_machine,gqqd_t_people,gpl_t_code,gped_d_productExamine,max(1000 * (isnull(gped_n_badpoint1,0) + isnull(gped_n_badpoint2,0)) / ExamineNeedleNum) as ExamineBadpointRate from v_product_badpoint where gped_d_productExamine > dateadd(day,-15,getDate()) and gqqd_t_machine like '多头%' and 1000 * (isnull(gped_n_badpoint1,0) + isnull(gped_n_badpoint2,0)) / ExamineNeedleNum > 2 group by gqqd_t_machine,gqqd_t_people,gpl_t_code,gped_d_productExamine", dsBadpintRate, "BadpintRate_2");
                        foreach (DataRow dr in dsBadpintRate.Tables["BadpintRate_2"].Rows)
                        {
                            string gqqd_t_machine = string.Empty;
                            string gqqd_t_people = string.Empty;
                            string gpl_t_code = string.Empty;
                            DateTime gped_d_productExamine = new DateTime(1901, 1, 1);
                            decimal ExamineBadpointRate = 0.0M;

                            if (!IsObjectNullOrEmpty(dr["gqqd_t_machine"]))
                                gqqd_t_machine = dr["gqqd_t_machine"].ToString();
                            if (!IsObjectNullOrEmpty(dr["gqqd_t_people"]))
                                gqqd_t_people = dr["gqqd_t_people"].ToString();
                            if (!IsObjectNullOrEmpty(dr["gpl_t_code"]))
                                gpl_t_code = dr["gpl_t_code"].ToString();
                            if (!IsObjectNullOrEmpty(dr["gped_d_productExamine"]))
                                gped_d_productExamine = (DateTime)dr["gped_d_productExamine"];
                            if (!IsObjectNullOrEmpty(dr["ExamineBadpointRate"]))
                                ExamineBadpointRate = decimal.Parse(dr["ExamineBadpointRate"].ToString());

                            sToConfirm = gqqd_t_machine + " " + gqqd_t_people + " " + gpl_t_code + " " + gped_d_productExamine.ToString("yyyy-MM-dd") + " " + decimal.Round(ExamineBadpointRate, 1).ToString() + "疵点/万针，疵点超标请确认"; //通知机长、外机长
                            InsertUnRepeatMsg(sToConfirm, "孙雅琴");
                            InsertUnRepeatMsg(sToConfirm, "何静");
                        }
                        sToConfirm = string.Empty;
                    }
                    #endregion
                }

                //开票提醒（开票财务）
                if (DateTime.Now.Day == 1 || DateTime.Now.Day == 20)
                {
                    // Runs on the 1st and 20th, Sundays included, because it sits outside the
                    // Sunday block. sToConfirm is empty here on every path. Selects shipments after
                    // a fixed cutoff, shipped more than two months ago with no invoice amount,
                    // excluding the sample and scrap customers. Totals are per customer, largest
                    // first.
                    DataSet dsNeedInvoice = new DataSet();
                    sqlHelper.Execute("select gh_customer_list.gcl_t_code,sum(gpod_n_Amount) as gpod_n_Amount from gh_product_outcomedetail left outer join gh_product_outcome on gh_product_outcomedetail.gpo_a_id = gh_product_outcome.gpo_a_id left outer join gh_customer_list on gh_customer_list.gcl_a_id = gh_product_outcome.gcl_a_id where gpo_da_outcome >= '2016-1-1' and dateadd(month,2,gpo_da_outcome) <getDate() and isnull(gpod_n_invoiceMoney,0) = 0 and gh_customer_list.gcl_t_code <> '样品库' and gh_customer_list.gcl_t_code <> '报废库' group by  gh_customer_list.gcl_t_code order by sum(gpod_n_Amount) desc", dsNeedInvoice, "NeedInvoice");
                    foreach (DataRow dr in dsNeedInvoice.Tables["NeedInvoice"].Rows)
                    {
                        string gcl_t_code = string.Empty;
                        decimal gpod_n_Amount = 0.0M;

                        if (!IsObjectNullOrEmpty(dr["gcl_t_code"]))
                            gcl_t_code = dr["gcl_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr["gpod_n_Amount"]))
                            gpod_n_Amount = decimal.Parse(dr["gpod_n_Amount"].ToString());

                        // Each customer becomes one line with the amount rounded to two places, so
                        // 12345.678 shows as 12345.68.
                        sToConfirm = sToConfirm + gcl_t_code + " " + decimal.Round(gpod_n_Amount, 2).ToString() + "元 超期2个月未开票" + "\r\n";
                    }

                    // RL sends the whole list to two fixed recipients by direct insert, with no
                    // duplicate check; the once-per-day gate limits it to one send per qualifying
                    // day when the pass succeeds.
                    if (!string.Empty.Equals(sToConfirm))
                    {
                        if ("RL".Equals(FactoryName))
                        {
                            sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                "values(getDate(),'企业小助手','星河织造','钱总','','','" + EscapeSql(sToConfirm) + "',1,0)");
                            sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                "values(getDate(),'企业小助手','星河织造','何静','','','" + EscapeSql(sToConfirm) + "',1,0)");
                        }
                        sToConfirm = string.Empty;
                    }

                    //开票提醒（客户归口）
                    messageBoard = new ArrayList();
                    messageBoardDetail = new ArrayList();
                    DataSet dsNeedInvoiceDetail = new DataSet();
                    // Groups uninvoiced shipment amounts older than one month by shipment date,
                    // customer and order, then attaches the order code and principal. Rows come
                    // sorted by principal and date, which is the order the lines keep in each
                    // message.
                    sqlHelper.Execute("select A.gpo_da_outcome,A.gcl_t_code,A.goi_a_id,A.gpod_n_Amount,gh_order_info.goi_t_code,gh_order_info.goi_t_principal from (select gpo_da_outcome,gh_customer_list.gcl_t_code,goi_a_id,sum(gpod_n_Amount) as gpod_n_Amount  from gh_product_outcomedetail left outer join gh_product_outcome on gh_product_outcomedetail.gpo_a_id = gh_product_outcome.gpo_a_id left outer join gh_customer_list on gh_customer_list.gcl_a_id = gh_product_outcome.gcl_a_id where gpo_da_outcome >= '2016-1-1' and dateadd(month,1,gpo_da_outcome) <getDate() and isnull(gpod_n_invoiceMoney,0) = 0 and gh_customer_list.gcl_t_code <> '样品库' and gh_customer_list.gcl_t_code <> '报废库' group by gpo_da_outcome,gh_customer_list.gcl_t_code,goi_a_id) A left outer join gh_order_info on gh_order_info.goi_a_id = A.goi_a_id order by gh_order_info.goi_t_principal,A.gpo_da_outcome", dsNeedInvoiceDetail, "NeedInvoiceDetail");
                    foreach (DataRow dr in dsNeedInvoiceDetail.Tables["NeedInvoiceDetail"].Rows)
                    {
                        string gpo_da_outcome = string.Empty;
                        string gcl_t_code = string.Empty;
                        string goi_t_code = string.Empty;
                        string goi_t_principal = string.Empty;
                        decimal gpod_n_Amount = 0.0M;

                        if (!IsObjectNullOrEmpty(dr["gpo_da_outcome"]))
                        {
                            gpo_da_outcome = ((DateTime)dr["gpo_da_outcome"]).ToString("yyyy-MM-dd");
                        }
                        if (!IsObjectNullOrEmpty(dr["gcl_t_code"]))
                            gcl_t_code = dr["gcl_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr["goi_t_code"]))
                            goi_t_code = dr["goi_t_code"].ToString();
                        if (!IsObjectNullOrEmpty(dr["goi_t_principal"]))
                            goi_t_principal = dr["goi_t_principal"].ToString();
                        if (!IsObjectNullOrEmpty(dr["gpod_n_Amount"]))
                            gpod_n_Amount = decimal.Round(decimal.Parse(dr["gpod_n_Amount"].ToString()), 2);

                        // Names are kept once each, in the order first seen. An empty name is
                        // skipped, since every line would contain it.
                        if (!messageBoard.Contains(goi_t_principal) && !IsObjectNullOrEmpty(goi_t_principal))
                            messageBoard.Add(goi_t_principal);
                        // The line ends with the principal's name, and the grouping that follows
                        // finds each line by looking for that name inside it.
                        messageBoardDetail.Add(gpo_da_outcome + " " + gcl_t_code + " " + goi_t_code + " " + gpod_n_Amount + "元 超期1个月未开票 " + goi_t_principal);
                    }

                    // Contains is a substring test, so a line goes to every listed name that
                    // appears anywhere in it, including inside a customer code, an order code or a
                    // longer name.
                    foreach (string name in messageBoard)
                    {
                        sToConfirm = string.Empty;

                        foreach (string detail in messageBoardDetail)
                        {
                            if (detail.Contains(name))
                                sToConfirm = sToConfirm + detail + "\r\n";
                        }
                        if (!string.Empty.Equals(sToConfirm))
                        {
                            // Only RL posts, one direct insert per name carrying all of that
                            // name's lines.
                            if ("RL".Equals(FactoryName))
                            {
                                sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                                    "values(getDate(),'企业小助手','星河织造','" + EscapeSql(name) + "','','','" + EscapeSql(sToConfirm) + "',1,0)");
                            }
                        }
                    }
                }

                #region 各业务员负责客户提醒（每月1号、15号提醒）
                // Runs on the 1st and 15th. On the 1st it follows the invoice block, which has
                // filled messageBoard, so the list is cleared first to keep those names out of
                // this loop.
                if (DateTime.Now.Day == 1 || DateTime.Now.Day == 15)
                {
                    //每月1号或15号，各客户经理获取自己负责客户本月的跟进计划
                    messageBoard.Clear();

                    DataSet dsCustomerDevelopment = new DataSet();
                    // Unions the four seasonal month columns into one row per customer and season.
                    // It keeps rows whose month text contains the current two-digit month followed
                    // by 月: in March the pattern is %03月%, so a text written as 3月 does not match.
                    sqlHelper.Execute("select A.gcl_t_code,A.gcl_t_service_principal,A.SaleMonthDevelepment,A.SaleMonth from (select gcl_a_id,gcl_t_code,gcl_t_service_principal,'春季开发' as SaleMonthDevelepment,gcl_t_saleMonth_spring as SaleMonth from gh_customer_list where gcl_t_saleMonth_spring is not null union all select gcl_a_id,gcl_t_code,gcl_t_service_principal,'夏季开发' as SaleMonthDevelepment,gcl_t_saleMonth_summer as SaleMonth from gh_customer_list where gcl_t_saleMonth_summer is not null union all select gcl_a_id,gcl_t_code,gcl_t_service_principal,'秋季开发' as SaleMonthDevelepment,gcl_t_saleMonth_autumn as SaleMonth from gh_customer_list where gcl_t_saleMonth_autumn is not null union all select gcl_a_id,gcl_t_code,gcl_t_service_principal,'冬季开发' as SaleMonthDevelepment,gcl_t_saleMonth_winter as SaleMonth from gh_customer_list where gcl_t_saleMonth_winter is not null) A where A.SaleMonth like '%" + DateTime.Now.ToString("MM") + "月%' order by A.gcl_t_code,A.SaleMonthDevelepment", dsCustomerDevelopment, "CustomerDevelopment");
                    foreach (DataRow dr in dsCustomerDevelopment.Tables["CustomerDevelopment"].Rows)
                    {
                        string gcl_t_service_principal = string.Empty;
                        if (!IsObjectNullOrEmpty(dr["gcl_t_service_principal"]))
                            gcl_t_service_principal = dr["gcl_t_service_principal"].ToString();
                        // Distinct non-empty service principals, in first-seen order.
                        if (!messageBoard.Contains(gcl_t_service_principal) && !IsObjectNullOrEmpty(gcl_t_service_principal))
                            messageBoard.Add(gcl_t_service_principal);
                    }

                    foreach (string name in messageBoard)
                    {
                        sToConfirm = string.Empty;

                        // A DataTable.Select filter escapes a single quote by doubling it, the
                        // same rule EscapeSql applies, so a name containing a quote still matches
                        // exactly.
                        DataRow[] drsCustomerDevelopment = dsCustomerDevelopment.Tables["CustomerDevelopment"].Select("gcl_t_service_principal = '" + EscapeSql(name) + "'");
                        foreach (DataRow drCustomerDevelopment in drsCustomerDevelopment)
                        {
                            string gcl_t_code = string.Empty;
                            string SaleMonthDevelepment = string.Empty;
                            string SaleMonth = string.Empty;

                            if (!IsObjectNullOrEmpty(drCustomerDevelopment["gcl_t_code"]))
                                gcl_t_code = drCustomerDevelopment["gcl_t_code"].ToString();
                            if (!IsObjectNullOrEmpty(drCustomerDevelopment["SaleMonthDevelepment"]))
                                SaleMonthDevelepment = drCustomerDevelopment["SaleMonthDevelepment"].ToString();
                            if (!IsObjectNullOrEmpty(drCustomerDevelopment["SaleMonth"]))
                                SaleMonth = drCustomerDevelopment["SaleMonth"].ToString();

                            // One line per customer and season: customer code, season label and
                            // month text.
                            sToConfirm = sToConfirm + gcl_t_code + " " + SaleMonthDevelepment + " " + SaleMonth + "\r\n";
                        }

                        if (!string.Empty.Equals(sToConfirm))
                        {
                            // Only RL posts, one direct insert per principal.
                            if ("RL".Equals(FactoryName))
                            {
                                sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                                                    "values(getDate(),'企业小助手','星河织造','" + EscapeSql(name) + "','','','" + EscapeSql(sToConfirm) + "',1,0)");
                            }
                        }
                    }
                }
                #endregion
                // Reached only when no step threw, which lets the poll loop record today as done.
                return true;
            }
            catch
            {
                // The message box runs on the worker thread and blocks it until dismissed, so
                // polling pauses while it is open.
                DevExpress.XtraEditors.XtraMessageBox.Show("每日检查系统消息时发生错误", "系统错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                // Runs after both the true and the false return, releasing the connection opened
                // at the start.
                sqlHelper.Close();
            }
        }

        /// <summary>
        /// Uses the helper the caller passes in. It sums the column named by sColumnName, spliced
        /// into the SQL as given, over quality-assurance rows for one machine name, product code
        /// and color. Returns true only for a positive sum; no rows or a null sum give false.
        /// </summary>
        private bool IsHistoryConfirmed(SqlHelper helper, string gul_t_name, string gpl_t_code, string gpl_t_colorNo, string sColumnName)
        {
            bool isConfirmed = false;
            DataSet ds = new DataSet();
            helper.Execute("select sum(" + sColumnName + ") as confirm_state_totalnum from gh_quality_assurance left outer join gh_unit_list on gh_unit_list.gul_a_id = gh_quality_assurance.gul_a_id where gul_t_name = '" + EscapeSql(gul_t_name) + "' and gpl_t_code = '" + EscapeSql(gpl_t_code) + "' and gpl_t_colorNo = '" + EscapeSql(gpl_t_colorNo) + "'", ds, "HistoryConfirm");
            if (ds.Tables["HistoryConfirm"].Rows.Count > 0 && !IsObjectNullOrEmpty(ds.Tables["HistoryConfirm"].Rows[0]["confirm_state_totalnum"]))
            {
                if (decimal.Parse(ds.Tables["HistoryConfirm"].Rows[0]["confirm_state_totalnum"].ToString()) > 0)
                {
                    //存在确认记录 
                    return true;
                }
            }
            // isConfirmed is never set, so every path that does not return true inside the checks
            // returns false.
            return isConfirmed;
        }

        /// <summary>
        /// 对象是否为空
        /// </summary>
        /// <param name="oObject"></param>
        /// <returns></returns>
        private bool IsObjectNullOrEmpty(object oObject)
        {
            // Treats null, an empty string and any object whose ToString is empty as empty.
            // DBNull.Value prints as an empty string, so database nulls count as empty everywhere
            // this is used; whitespace, zero and any DateTime do not.
            if (oObject == null)
                return true;

            // The first test is true only for a string with no characters; the ToString test adds
            // DBNull and other objects that print as nothing.
            if (string.Empty.Equals(oObject) || string.Empty.Equals(oObject.ToString()))
                return true;

            return false;
        }

        private string CutLengthMessage(string sStr)
        {
            // Keeps the first 1000 characters, so a 1500-character list is cut to 1000. Callers
            // apply this before EscapeSql, so the text stored after SQL unescaping is never longer
            // than 1000.
            if (sStr.Length > 1000)
                sStr = sStr.Substring(0, 1000);
            return sStr;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private string EscapeSql(string sStr)
        {
            // null passes through unchanged. Otherwise each single quote is doubled, so it's
            // becomes it''s, which is how a quote is written inside a T-SQL string literal.
            if (sStr == null)
                return sStr;
            return sStr.Replace("'", "''");
        }

        /// <summary>
        /// Opens its own connection and reports whether any stored message has exactly this text,
        /// for any recipient. A failure in opening or querying is swallowed and gives false.
        /// </summary>
        private bool CheckMsgRepeat(string sMsg)
        {
            bool ret = false;
            SqlHelper sqlHelper = new SqlHelper(sLinkDB);
            try
            {
                sqlHelper.Open();

                DataSet ds = new DataSet();
                sqlHelper.Execute("select top 1 gpm_t_message from gh_produce_message where gpm_t_message = '" + EscapeSql(sMsg) + "'", ds, "CheckMsgRepeat");
                if (ds.Tables["CheckMsgRepeat"].Rows.Count > 0)
                    ret = true;
            }
            catch
            {
            }
            finally
            {
                sqlHelper.Close();
            }
            return ret;
        }

        /// <summary>
        /// Inserts a reminder for one recipient unless a row with the same text already has the
        /// same recipient in gpm_t_machine; the same text for a different recipient is still
        /// inserted. An empty recipient does nothing.
        /// </summary>
        private void InsertUnRepeatMsg(string sMsg, string sPeople)
        {
            if (!IsObjectNullOrEmpty(sPeople))
            {
                // Each call opens and closes its own connection, separate from the caller's, so a
                // daily pass with many reminders opens many short connections.
                SqlHelper sqlHelper = new SqlHelper(sLinkDB);
                // Failures here are swallowed, so a failed reminder does not make
                // OnTimeSetShowData return false, and the day is still recorded.
                try
                {
                    sqlHelper.Open();

                    DataSet ds = new DataSet();
                    sqlHelper.Execute("select top 1 gpm_t_message from gh_produce_message where gpm_t_message = '" + EscapeSql(sMsg) + "' and gpm_t_machine = '" + EscapeSql(sPeople) + "'", ds, "CheckMsgRepeat");
                    //针对重复消息不插入
                    if (ds.Tables["CheckMsgRepeat"].Rows.Count == 0)
                        sqlHelper.Execute("insert into gh_produce_message(gpm_d_post,gpm_t_people,gpm_t_department,gpm_t_machine,gpl_t_code,gpl_t_colorNo,gpm_t_message,gpm_i_state,gpm_a_parent_id) " +
                            "values(getDate(),'企业小助手','星河织造','" + EscapeSql(sPeople) + "','','','" + EscapeSql(CutLengthMessage(sMsg)) + "',1,0)");
                }
                catch
                {
                }
                finally
                {
                    // Close in finally releases the connection on the skip, insert and failure
                    // paths alike.
                    sqlHelper.Close();
                }
            }
        }
    }
}
