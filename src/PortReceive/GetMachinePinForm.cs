/*
 * Polls a set of addressed boards through Com1Singleton and keeps them in step with work-order
 * data read from a SQL database. On load the form builds one MachinePin entry for each of eleven
 * stations and one for a summary board. It looks up each board's address in the database, hands
 * the same Hashtable to Com1Singleton and starts a background thread. Every ten seconds that
 * thread reads each station's board, parses the reply, compares it with the latest work order and
 * writes new values back when they differ. Each pass also forwards one station's stored reading to
 * the summary board, cycling through stations 1 to 11. The MachinePin objects are the shared
 * state: the poller overwrites their readings, states and last frames in place.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using cn.com.wq.ashen.Login;
using System.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Threading;
using System.Configuration;
using cn.com.wq.ashen.basic.Helper;

namespace cn.com.wq.ashen.PortReceive
{
	public class GetMachinePinForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

        // 工位看板对象集
        public Hashtable machinePinHashTable = new Hashtable();        	
        /// <summary>
        /// Holds a value from 1 to 11: the station whose stored reading goes to the summary board
        /// next. Only the polling thread reads and advances it, by one per pass, wrapping from 11
        /// back to 1.
        /// </summary>
        private int nSumKanbanIndex = 1;	// 当前要获取的汇总看板品番

        #region 工位看板获取句柄
        /// <summary>
        /// 工位看板获取句柄
        /// </summary>
        private System.Threading.Thread onTimeFreshShowDataThread;
        #endregion

		/// <summary>
		/// Only builds the designer layout. Database lookups, the shared table and the polling
		/// thread all wait for the Load handler.
		/// </summary>
		public GetMachinePinForm()
		{
			//
			// Windows Form Designer 支持所必需的
			//
			InitializeComponent();

	        this.Name = "GetMachinePinForm";
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on an explicit Dispose. The finalizer path,
			// where disposing is false, goes straight to the base class.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GetMachinePinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "GetMachinePinForm";
            this.Text = "GetMachinePinForm";
            this.Load += new System.EventHandler(this.GetMachinePinForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #region 窗体载入
        /// <summary>
        /// 窗体载入
        /// </summary>
        private void GetMachinePinForm_Load(object sender, System.EventArgs e)
        {
            // 使设计器可以正常显示，需保留
            if (this.DesignMode)
            {
                // Returning here in the designer keeps it from querying the database or starting
                // the polling thread.
                return;
            }

            // Keys "1#" to "11#" must match the text OnTimeSetShowData builds from i.ToString() +
            // "#". The second argument is only used to look up the address. Each call runs a
            // query, so loading blocks on twelve queries. A failed query shows an error box and
            // throws out of this handler, which skips the remaining calls and the thread start.
            InitHashTable("1#", 1);
            InitHashTable("2#", 2);
            InitHashTable("3#", 4);
            InitHashTable("4#", 9);
            InitHashTable("5#", 10);
            InitHashTable("6#", 11);
            InitHashTable("7#", 12);
            InitHashTable("8#", 13);
            InitHashTable("9#", 14);
            InitHashTable("10#", 15);
            InitHashTable("11#", 16);
            // The summary board gets its own entry under this literal key. OnTimeSetShowData casts
            // the lookup of the same key without a null check, so this entry must exist before
            // polling starts.
            InitHashTable("汇总看板#", 9999);

            // 将工位看板共通中

            #region 进行全局数据设置

            Com1Singleton.instance.machinePinHashTable = machinePinHashTable;

            #endregion 进行全局数据设置

            // 启动定时获取看板线程
            if (onTimeFreshShowDataThread == null)
            {
                // The null check keeps a repeated Load from starting a second poller. The thread
                // runs OnTimeFreshShowData for the life of the process.
                onTimeFreshShowDataThread = new Thread(new ThreadStart(OnTimeFreshShowData));
                // As a background thread it does not keep the process alive once the foreground
                // threads end, so the endless loop needs no stop signal.
                onTimeFreshShowDataThread.IsBackground = true;
                // Starts only after the table is filled and handed to Com1Singleton, so the first
                // pass finds every key.
                onTimeFreshShowDataThread.Start();
            }
        }
        #endregion

        #region 初始化工位看板集
        /// <summary>
        /// 初始化工位看板集
        /// </summary>
        private void InitHashTable(string sMachineName, int nMachineId)
        {
            // Each station gets a fresh object. MachinePinAddr keeps its empty default unless the
            // lookup below finds an address.
            MachinePin machinePin = new MachinePin();
            machinePin.MachineId = nMachineId;
            machinePin.MachineName = sMachineName;

            // The numeric id is concatenated into the SQL text. If the query fails,
            // GetDataSetFromDB shows its box and rethrows, and the entry is never added to the
            // table.
            DataSet oMachinePinDataSet = GetDataSetFromDB(""
                                       + "select gul_kb_addr from gh_unit_list where gul_a_id = " + nMachineId.ToString() + ""
                                       , "Machine");
            // A DBNull cell counts as empty through IsObjectNullOrEmpty, so the address stays
            // empty. A non-numeric cell makes int.Parse throw before the entry is stored.
            if (oMachinePinDataSet.Tables["Machine"].Rows.Count > 0 && !IsObjectNullOrEmpty(oMachinePinDataSet.Tables["Machine"].Rows[0]["gul_kb_addr"]))
            {
                // The address is stored in the database as a decimal number and kept here as
                // two uppercase hexadecimal digits: 26 becomes "1A" and 10 becomes "0A", the form
                // a reply carries. Frames are built and replies matched with this exact text. Only
                // the first row is used. If the row is missing or empty, the address stays empty.
                machinePin.MachinePinAddr = Convert.ToString(int.Parse(oMachinePinDataSet.Tables["Machine"].Rows[0]["gul_kb_addr"].ToString()), 16).ToUpper().PadLeft(2, '0');
            }

            // The indexer assignment replaces any earlier entry with the same name instead of
            // throwing. A repeated name keeps only the last object.
            machinePinHashTable[sMachineName] = machinePin;
        }
        #endregion

        #region 定时获取看板
        /// <summary>
        /// 定时获取看板
        /// </summary>
        protected void OnTimeFreshShowData()
        {
            // Runs one pass, then sleeps. The gap between pass starts is ten seconds plus however
            // long the pass spent on database queries and board replies.
            while (true)
            {
                try
                {
                    // Any exception that escapes a pass lands in the catch below. Whatever the
                    // pass already wrote to MachinePin entries stays as written.
                    OnTimeSetShowData();
                }
                catch (System.Exception)
                {
                    // 系统异常处理：提示后继续下一轮（在此线程上抛出会结束整个进程）
                    DevExpress.XtraEditors.XtraMessageBox.Show("定时获取看板品番时发生错误", "系统错误",
                                                               System.Windows.Forms.MessageBoxButtons.OK,
                                                               System.Windows.Forms.MessageBoxIcon.Error);
                }
                // The sleep also runs after a failure, so a persistent fault shows its box at most
                // once per cycle rather than in a tight loop.
                Thread.Sleep(10000); // 10秒 
            }
        }
        #endregion

        #region 获取看板信息
        /// <summary>
        /// 获取看板信息
        /// </summary>
        protected void OnTimeSetShowData()
        {
            // Reused for every frame built in this pass. Frames are hex text with one space
            // between byte pairs, either produced by ConvertToStepString or written with the
            // spaces in place.
            string sSendCommand = string.Empty; // 发送的指令

            #region 获取换序牌数量信息

            // nSumKanbanIndex walks stations 1 to 11, one per pass, so each station's reading
            // reaches the summary board about once every eleven passes. A key must exist for every
            // value in that range; otherwise the cast gives null and the next line throws, ending
            // the pass with an error box. The info read here was stored by the station loop of an
            // earlier pass.
            MachinePin machinePin = (MachinePin)(machinePinHashTable[nSumKanbanIndex.ToString() + "#"]);
            // ThisTimeGetInfo starts empty. Until a station has had one good read, Split returns a
            // single element and the length check below skips it.
            string sCommand = machinePin.ThisTimeGetInfo;// 获取上次的返回信息
            string[] sCommandList = sCommand.Split(' ');
            string sCommand1 = string.Empty;
            string sCommand2 = string.Empty;
            string sCommand3 = string.Empty;
            string sCommand4 = string.Empty;
            // Exactly four fields are required. For example, "123456 0125 0120 0003" splits into
            // type, plan, produced and defects.
            if (sCommandList.Length == 4)
            {
                sCommand1 = sCommandList[0];
                sCommand2 = sCommandList[1];
                sCommand3 = sCommandList[2];
                sCommand4 = sCommandList[3];
                // A type field of "000000" is not forwarded, and the summary board is left
                // unchanged for this turn. Otherwise each field goes through ConvertToZeroString,
                // so "0125" becomes "00010205". ConvertToStepString then splits the whole string
                // into space-separated pairs ending in "CC DD".
                if (!("000000".Equals(sCommand1)))
                {
                    #region 设置工位数据

                    // 设置发送命令
                    sSendCommand = ConvertToStepString("73AA351331" + ConvertToZeroString(sCommand1)
                                                                   + ConvertToZeroString(sCommand2)
                                                                   + ConvertToZeroString(sCommand3)
                                                                   + ConvertToZeroString(sCommand4) + "CCDD", " ");
                    // 接收回复
                    if (Com1Singleton.instance.isAvailable)
                    {
                        // 获取写命令的状态
                        string commandReceive = Com1Singleton.instance.GetReceiveCommand(sSendCommand, 10, 10);

                        // 设置运行状态
                        MachinePin machinePinTemp = (MachinePin)(machinePinHashTable["汇总看板#"]);
                        // Any non-empty reply counts as success; unlike the station reads, its
                        // content is not checked. On success the summary entry moves its previous
                        // reading to the Last* fields and records the four forwarded fields. An
                        // empty reply only sets state 1 and keeps the old reading. When the
                        // channel is unavailable, neither branch runs.
                        if (!(string.Empty.Equals(commandReceive)))
                        {
                            machinePinTemp.LastTimeGetDate = machinePinTemp.ThisTimeGetDate;
                            machinePinTemp.LastTimeGetInfo = machinePinTemp.ThisTimeGetInfo;
                            machinePinTemp.ThisTimeGetDate = System.DateTime.Now;
                            machinePinTemp.ThisTimeGetInfo = sCommand1 + " " + sCommand2
                                                           + " " + sCommand3 + " " + sCommand4;
                            machinePinTemp.MachineState = 0;
                        }
                        else
                        {
                            machinePinTemp.MachineState = 1;
                        }
                    }

                    #endregion
                }
            }

            // 设置当前汇总看板ID
            nSumKanbanIndex++;
            // Advances whether or not a frame was sent, so a skipped station still uses up its
            // turn.
            if (nSumKanbanIndex > 11)
            {
                nSumKanbanIndex = 1;
            }

            #endregion

            #region 获取工位看板实际生产数据

            // 设置工位的实际生产数
            for (int i = 1; i <= 11; i++)
            {
                // Stations missing from the table are skipped here, unlike the summary lookup
                // above, which would throw.
                if (machinePinHashTable[(i.ToString() + "#")] != null)
                {
                    MachinePin machinePinTemp = (MachinePin)(machinePinHashTable[(i.ToString() + "#")]);

                    #region 获取工位的生产数量信息

                    // The address is the two-character text from InitHashTable. A stored address
                    // of 26 sends "1A AA 35 01 30 CC DD". An empty address leaves the frame
                    // starting with a space.
                    sSendCommand = machinePinTemp.MachinePinAddr + " AA 35 01 30 CC DD";
                    // 接收回复
                    if (Com1Singleton.instance.isAvailable)
                    {
                        // 获取返回信息
                        string commandReceive = Com1Singleton.instance.GetReceiveCommand(sSendCommand, 10, 10);
                        // Both are stored before the reply is checked, so the entry keeps the last
                        // request and reply even when the read fails. When the channel is
                        // unavailable, none of this block runs and the entry stays unchanged.
                        machinePinTemp.SendCommand = sSendCommand;
                        machinePinTemp.ReceiveCommand = commandReceive;
                        // A reply that fails the frame check sets state 1 and leaves the stored
                        // readings untouched.
                        if (IsReceiveCommandRight(commandReceive, machinePinTemp.MachinePinAddr))
                        {
                            try
                            {
                                #region 解析工位运行状态
                                // 解析工位状态
                                string[] commandReceiveArray = commandReceive.Split(' ');
                                // Tokens 5 to 22 are parsed as decimal integers, which drops
                                // leading zeros: "07" becomes 7 and joins below as "7". A token
                                // holding a hex letter, such as "0A", throws FormatException, and
                                // the catch sets state 1. The frame check guarantees at least 25
                                // tokens, so indexes up to 22 exist.
                                int machinePin1ReceiveData1 = int.Parse(commandReceiveArray[5]);
                                int machinePin1ReceiveData2 = int.Parse(commandReceiveArray[6]);
                                int machinePin1ReceiveData3 = int.Parse(commandReceiveArray[7]);
                                int machinePin1ReceiveData4 = int.Parse(commandReceiveArray[8]);
                                int machinePin1ReceiveData5 = int.Parse(commandReceiveArray[9]);
                                // Tokens 5 to 10 are joined the same way into the type code that
                                // is compared with the work order. The raw tokens are also kept
                                // verbatim further down, for the frame that writes the board's own
                                // type back.
                                int machinePin1ReceiveData6 = int.Parse(commandReceiveArray[10]);
                                
                                // Tokens 11 to 14 form the plan count, one digit per token. For
                                // example, "00 01 02 05" joins to "0125", the same four-character
                                // form AddZeroString gives the database count.
                                int machinePin1ReceiveData7 = int.Parse(commandReceiveArray[11]);
                                int machinePin1ReceiveData8 = int.Parse(commandReceiveArray[12]);
                                int machinePin1ReceiveData9 = int.Parse(commandReceiveArray[13]);
                                int machinePin1ReceiveData10 = int.Parse(commandReceiveArray[14]);

                                // Tokens 15 to 18 give the produced count in the same
                                // digit-per-token way.
                                int machinePin1ReceiveData11 = int.Parse(commandReceiveArray[15]);
                                int machinePin1ReceiveData12 = int.Parse(commandReceiveArray[16]);
                                int machinePin1ReceiveData13 = int.Parse(commandReceiveArray[17]);
                                int machinePin1ReceiveData14 = int.Parse(commandReceiveArray[18]);

                                // Tokens 19 to 22 give the defect count in the same way.
                                int machinePin1ReceiveData15 = int.Parse(commandReceiveArray[19]);
                                int machinePin1ReceiveData16 = int.Parse(commandReceiveArray[20]);
                                int machinePin1ReceiveData17 = int.Parse(commandReceiveArray[21]);
                                int machinePin1ReceiveData18 = int.Parse(commandReceiveArray[22]);
                        
                                // 解析机种
                                string machinePin1TypeCode = machinePin1ReceiveData1.ToString()
                                                           + machinePin1ReceiveData2.ToString()
                                                           + machinePin1ReceiveData3.ToString()
                                                           + machinePin1ReceiveData4.ToString()
                                                           + machinePin1ReceiveData5.ToString()
                                                           + machinePin1ReceiveData6.ToString();
                                // 计划数
                                string machinePin1PlanNumber = machinePin1ReceiveData7.ToString()
                                                             + machinePin1ReceiveData8.ToString()
                                                             + machinePin1ReceiveData9.ToString()
                                                             + machinePin1ReceiveData10.ToString();
                                // 生产数
                                string machinePin1ProduceNumber = machinePin1ReceiveData11.ToString()
                                                                + machinePin1ReceiveData12.ToString()
                                                                + machinePin1ReceiveData13.ToString()
                                                                + machinePin1ReceiveData14.ToString();
                                // 不良数
                                string machinePin1BadNumber = machinePin1ReceiveData15.ToString()
                                                            + machinePin1ReceiveData16.ToString()
                                                            + machinePin1ReceiveData17.ToString()
                                                            + machinePin1ReceiveData18.ToString();
                                // 机种原始字节
                                string machinePin1TypeCodeText = commandReceiveArray[5]
                                                               + commandReceiveArray[6]
                                                               + commandReceiveArray[7]
                                                               + commandReceiveArray[8]
                                                               + commandReceiveArray[9]
                                                               + commandReceiveArray[10];

                                // 设置运行状态
                                machinePinTemp.LastTimeGetDate = machinePinTemp.ThisTimeGetDate;
                                // Readings rotate: the previous text and time move to the Last*
                                // fields before the new reading and the current time are stored.
                                machinePinTemp.LastTimeGetInfo = machinePinTemp.ThisTimeGetInfo;
                                machinePinTemp.ThisTimeGetDate = System.DateTime.Now;
                                machinePinTemp.ThisTimeGetInfo = machinePin1TypeCode + " "
                                                               + machinePin1PlanNumber + " "
                                                               + machinePin1ProduceNumber + " "
                                                               + machinePin1BadNumber;
                                // State 0 is set as soon as the reply parses, before the database
                                // work. A later exception in this try turns it back to 1.
                                machinePinTemp.MachineState = 0;
                                
                                #endregion

                                #region 获取工单的品番及数量

                                // These defaults stand when nothing is found: work-order id -1,
                                // type "000000" and all counts zero. The following queries still
                                // run with -1, and if they return no row the defaults are what get
                                // compared and sent.
                                int lastInputID = -1;
                                string pin = "000000";
                                decimal planNum = 0;
                                decimal producNum = 0;
                                decimal wholebadpiece_num = 0;

                                // 获取工位名
                                string machineNo = machinePinTemp.MachineName;
                                // Stations 1 to 9 get a leading zero, so "3#" is looked up as
                                // "03#". "10#" and "11#" are used unchanged.
                                if (i <= 9)
                                {
                                    machineNo = "0" + machineNo;
                                }
                                // Picks the work-order id of this station's most recent input
                                // within the last three days, newest first. Each query here goes
                                // through GetDataSetFromDB, so a database error shows its own box
                                // and then reaches the catch at the end of this try, setting state
                                // 1.
                                DataSet ds = GetDataSetFromDB(""
                                           + "select top 1 gws_a_id from gh_product_pin_badpoint "
                                           + "where gppb_t_machine = '" + machineNo + "' and gppb_d_input >= dateadd(day,-3,getDate())"
                                           + " order by gppb_d_input desc", "LastInput");
                                if (ds.Tables["LastInput"].Rows.Count > 0
                                    && !IsObjectNullOrEmpty(ds.Tables["LastInput"].Rows[0]["gws_a_id"]))
                                {
                                    lastInputID = int.Parse(ds.Tables["LastInput"].Rows[0]["gws_a_id"].ToString());
                                }
                                DataSet oPinHashDataSet = GetDataSetFromDB(""
                                                        + "select gws_a_id,gpl_t_code,gpl_t_color,gws_n_quantity,dj_produce_num from v_gh_worksheet_main where gws_a_id = " + lastInputID
                                                        , "v_gh_worksheet_main");
                                // Only the first row of the view is read. Each column is applied
                                // only when it is non-empty, so a DBNull cell leaves its default
                                // in place.
                                if (oPinHashDataSet.Tables["v_gh_worksheet_main"].Rows.Count > 0)
                                {
                                    if (!IsObjectNullOrEmpty(oPinHashDataSet.Tables["v_gh_worksheet_main"].Rows[0]["gws_a_id"]))
                                    {
                                        lastInputID = int.Parse(oPinHashDataSet.Tables["v_gh_worksheet_main"].Rows[0]["gws_a_id"].ToString());
                                    }
                                    if (!IsObjectNullOrEmpty(oPinHashDataSet.Tables["v_gh_worksheet_main"].Rows[0]["gpl_t_code"]))
                                    {
                                        pin = oPinHashDataSet.Tables["v_gh_worksheet_main"].Rows[0]["gpl_t_code"].ToString();
                                    }
                                    if (!IsObjectNullOrEmpty(oPinHashDataSet.Tables["v_gh_worksheet_main"].Rows[0]["gws_n_quantity"]))
                                    {
                                        // The counts are parsed as decimals and later cast to int.
                                        // The cast drops any fraction, so 12.7 becomes 12, and a
                                        // value outside int range throws OverflowException, which
                                        // is caught below as state 1.
                                        planNum = decimal.Parse(oPinHashDataSet.Tables["v_gh_worksheet_main"].Rows[0]["gws_n_quantity"].ToString());
                                    }
                                    if (!IsObjectNullOrEmpty(oPinHashDataSet.Tables["v_gh_worksheet_main"].Rows[0]["dj_produce_num"]))
                                    {
                                        producNum = decimal.Parse(oPinHashDataSet.Tables["v_gh_worksheet_main"].Rows[0]["dj_produce_num"].ToString());
                                    }
                                }
                                // The defect total sums the detail rows of this work order that
                                // have a person recorded. isnull turns an empty sum into 0.
                                DataSet oBadpointDataSet = GetDataSetFromDB(""
                                                         + "select gws_a_id,isnull((select sum(gqqd_n_wholebadpiece) from gh_qzl_question left outer join gh_qzl_questiondetail on gh_qzl_question.gqq_a_id = gh_qzl_questiondetail.gqq_a_id "
                                                         + "where gh_worksheet_main.gws_a_id = gh_qzl_question.gws_a_id and gh_qzl_questiondetail.gqqd_t_people is not null),0) as dj_wholebadpiece_num"
                                                         + ",(select gpl_n_coursePiece from gh_product_list where gh_product_list.gpl_a_id = gh_worksheet_main.gpl_a_id) as gpl_n_coursePiece "
                                                         + "from gh_worksheet_main where gws_a_id = " + lastInputID
                                                         , "DetailInfo");
                                if (oBadpointDataSet.Tables["DetailInfo"].Rows.Count > 0
                                    && !IsObjectNullOrEmpty(oBadpointDataSet.Tables["DetailInfo"].Rows[0]["dj_wholebadpiece_num"]))
                                {
                                    wholebadpiece_num = decimal.Parse(oBadpointDataSet.Tables["DetailInfo"].Rows[0]["dj_wholebadpiece_num"].ToString());
                                }
                                #endregion

                                #region 设置当前执行工位看板的指令

                                // 设置看板数据值
                                if (!pin.Equals(machinePin1TypeCode))// pin
                                {
                                    #region 将品番设置为全部
                                    // When the work-order type differs from what the board
                                    // reports, two frames go out. This one carries the board's own
                                    // raw type tokens; the next carries the work-order type and
                                    // all three counts. Replies to both are not inspected.
                                    sSendCommand = ConvertToStepString(machinePinTemp.MachinePinAddr + "AA350732"
                                                                 + machinePin1TypeCodeText + "CCDD", " ");
                                    // 接收回复
                                    if (Com1Singleton.instance.isAvailable)
                                    {
                                        // 获取写命令的状态
                                        Com1Singleton.instance.GetReceiveCommand(sSendCommand, 10, 10);
                                    }
                                    #endregion

                                    #region 设置所有数值
                                    // Each count is padded to four digits and each digit becomes a
                                    // byte pair: plan 125 gives "0125" and then "00010205",
                                    // matching the digit-per-token layout the board reports. The
                                    // type code's characters are paired the same way.
                                    sSendCommand = ConvertToStepString(machinePinTemp.MachinePinAddr + "AA351333"
                                                                     + ConvertToZeroString(pin)
                                                                     + ConvertToZeroString(AddZeroString(((int)planNum).ToString(), 4))
                                                                     + ConvertToZeroString(AddZeroString(((int)producNum).ToString(), 4))
                                                                     + ConvertToZeroString(AddZeroString(((int)wholebadpiece_num).ToString(), 4)) + "CCDD", " ");
                                    // 接收回复
                                    if (Com1Singleton.instance.isAvailable)
                                    {
                                        // 获取写命令的状态
                                        Com1Singleton.instance.GetReceiveCommand(sSendCommand, 10, 10);
                                    }
                                    #endregion
                                }
                                else // 如果品番没有变化时,只更新计划,生产,不良
                                {
                                    // Compares the board's joined digits with the database counts
                                    // padded to four characters. Any one mismatch rewrites all
                                    // three counts together with the work-order type. Counts above
                                    // 9999 are cut to their last four digits by AddZeroString, so
                                    // 12345 is compared and sent as "2345".
                                    if (!machinePin1PlanNumber.Equals(AddZeroString(((int)planNum).ToString(), 4))
                                        || !machinePin1ProduceNumber.Equals(AddZeroString(((int)producNum).ToString(), 4))
                                        || !machinePin1BadNumber.Equals(AddZeroString(((int)wholebadpiece_num).ToString(), 4)))
                                    {
                                        // Same layout as the full write above but with a different
                                        // fixed prefix. Its reply is not inspected either.
                                        sSendCommand = ConvertToStepString(machinePinTemp.MachinePinAddr + "AA351331"
                                                                         + ConvertToZeroString(pin)
                                                                         + ConvertToZeroString(AddZeroString(((int)planNum).ToString(), 4))
                                                                         + ConvertToZeroString(AddZeroString(((int)producNum).ToString(), 4))
                                                                         + ConvertToZeroString(AddZeroString(((int)wholebadpiece_num).ToString(), 4)) + "CCDD", " ");
                                        // 接收回复
                                        if (Com1Singleton.instance.isAvailable)
                                        {
                                            // 获取写命令的状态
                                            Com1Singleton.instance.GetReceiveCommand(sSendCommand, 10, 10);
                                        }
                                    }
                                }
                                #endregion
                            }
                            catch (System.Exception)
                            {
                                // Any failure from parsing, database access or the writes lands
                                // here and sets state 1. Readings already stored earlier in this
                                // try stay in place.
                                machinePinTemp.MachineState = 1;
                            }
                        }
                        else
                        {
                            machinePinTemp.MachineState = 1;
                        }
                    }

                    #endregion
                }

             }

            #endregion
        }
        #endregion

        /// <summary>
        /// Splits the reply on single spaces and accepts it only with at least 25 tokens: "35" and
        /// "AA" at positions 0 and 1, the station address at 2, and "CC" and "DD" at 23 and 24.
        /// Null or empty input is rejected. The address comparison is exact text, so it relies on
        /// the uppercase two-character form. A double space adds an empty token and shifts every
        /// later position.
        /// </summary>
        private bool IsReceiveCommandRight(string sReceiveCommand, string sMachinePinAddr)
        {
            bool bIsReceiveCommandRight = false;
            if (sReceiveCommand != null && !string.Empty.Equals(sReceiveCommand))
            {
                string[] sCommandArray = sReceiveCommand.Split(' ');
                if (sCommandArray.Length >= 25
                    && "35".Equals(sCommandArray[0])
                    && "AA".Equals(sCommandArray[1])
                    && (sMachinePinAddr).Equals(sCommandArray[2])
                    && "CC".Equals(sCommandArray[23])
                    && "DD".Equals(sCommandArray[24]))
                {
                    return true;
                }
            }
            return bIsReceiveCommandRight;
        }

        #region 从数据库获取DataSet
        /// <summary>
        /// 从数据库获取DataSet
        /// </summary>
        /// <param name="sSql">SQL 语句</param>
        /// <param name="sTableName">表名</param>
        /// <returns>查询结果</returns>
        
        private DataSet GetDataSetFromDB(string sSql, string sTableName)
        {
            // Creates a new helper from the "obvalio" connection string on every call, and the
            // finally closes it whether the query succeeds or throws. If that connection string is
            // absent, the ConnectionStrings indexer returns null and this line throws
            // NullReferenceException before the try.
            SqlHelper DBProvider = new SqlHelper(ConfigurationManager.ConnectionStrings["obvalio"].ConnectionString);
            try
            {
                DataSet oDataSet = new DataSet();
                DBProvider.Open();
                // The results land in a table named sTableName, the name callers then use with
                // Tables[...].
                DBProvider.Execute(sSql, oDataSet, sTableName);
                return oDataSet;
            }
            catch (System.Exception oSysException)
            {
                // 系统异常处理，并抛出故障
                DevExpress.XtraEditors.XtraMessageBox.Show("获取数据时发生错误", "系统错误",
                                                           System.Windows.Forms.MessageBoxButtons.OK,
                                                           System.Windows.Forms.MessageBoxIcon.Error);
                // The error box is shown first, then the exception goes back to the caller. On the
                // polling thread it ends up in the pass's catch blocks.
                throw oSysException;
            }
            finally
            {
                DBProvider.Close();
            }
        }
        #endregion

        #region 执行SQL语句，返回影响的行数
        /// <summary>
        /// 执行SQL语句，返回影响的行数
        /// </summary>
        /// <param name="sSql">SQL 命令</param>
        /// <returns> 影响的行数 </returns>
        protected virtual int ExecuteUpdate(string sSql)
        {
            // Follows the same open, run, report, rethrow and close pattern as GetDataSetFromDB,
            // but returns the count given by Execute.
            SqlHelper DBProvider = new SqlHelper(ConfigurationManager.ConnectionStrings["obvalio"].ConnectionString);//数据库连接活动
            try
            {
                DBProvider.Open();
                return DBProvider.Execute(sSql);
            }
            catch (System.Exception systemException)
            {
                // 系统异常处理，并抛出故障
                DevExpress.XtraEditors.XtraMessageBox.Show("执行sql语句时发生错误", "系统错误",
                                                           System.Windows.Forms.MessageBoxButtons.OK,
                                                           System.Windows.Forms.MessageBoxIcon.Error);
                throw systemException;
            }
            finally
            {
                DBProvider.Close();
            }
        }

        #endregion

        #region 确定对象是否为空
        /// <summary>
        /// 确定指定的对象是否为空
        /// </summary>
        /// <param name="oObject">指定的对象</param>
        /// <returns>否为空</returns>
        protected virtual bool IsObjectNullOrEmpty(object oObject)
        {
            // Treats null, an empty string and any object whose ToString is empty as empty.
            // DBNull.Value.ToString() returns an empty string, so database nulls count as empty.
            // "0" and whitespace do not.
            if (oObject == null)
            {
                return true;
            }
            else
            {
                if (string.Empty.Equals(oObject) || string.Empty.Equals(oObject.ToString()))
                {
                    return true;
                }
            }
            return false;   
        }
        #endregion

        #region 将字符串修改为每个字符加一个空格格式
        /// <summary>
        /// Appends sStep after every odd index except the last character. For "AB12CD", indexes 1
        /// and 3 get a space, and index 5 is last, so the result is "AB 12 CD" with no trailing
        /// separator. An odd-length input such as "ABC" gives "AB C".
        /// </summary>
        private string ConvertToStepString(string sCommand, string sStep)
        {
            StringBuilder stringBuilderForSendCommand = new StringBuilder("");
            int index = 0;
            foreach (char oneCharOfSendCommand in sCommand)
            {
                stringBuilderForSendCommand.Append(oneCharOfSendCommand);
                if (index > 0 && index < sCommand.Length - 1 && index%2 == 1)
                {
                    stringBuilderForSendCommand.Append(sStep);
                }
                index ++;
            }
            return stringBuilderForSendCommand.ToString();
        }
        #endregion

        #region 将指令进行补零
        /// <summary>
        /// Puts '0' before every character, so each digit becomes one byte pair: "0125" becomes
        /// "00010205" and 'A' becomes "0A". An empty input returns an empty string.
        /// </summary>
        private string ConvertToZeroString(string sCommand)
        {
            StringBuilder stringBuilderForSendCommand = new StringBuilder("");
            foreach (char oneCharOfSendCommand in sCommand)
            {
                stringBuilderForSendCommand.Append("0");
                stringBuilderForSendCommand.Append(oneCharOfSendCommand);
            }
            return stringBuilderForSendCommand.ToString();
        }
        #endregion

        #region 对比特性插入0
        /// <summary>
        /// Left-pads with ten zeros and keeps the last nLength characters. ("25", 4) gives "0025",
        /// and ("12345", 4) gives "2345", so longer inputs keep only their low digits.
        /// </summary>
        private string AddZeroString(string sCommand, int nLength)
        {
            string sNewCommand = "0000000000" + sCommand;
            return sNewCommand.Substring(sNewCommand.Length - nLength, nLength);
        }
        #endregion
        #region 工位看板结果详细数据集
        /// <summary>
        /// 工位看板的详细对象类
        /// </summary>
        public class MachinePin
        {
            /// <summary>
            /// Set from the fixed ids in Load and used only for the address query.
            /// </summary>
            private int nMachineId;
            private string sMachineName = string.Empty;
            /// <summary>
            /// Either two uppercase hex characters or empty when the database had no address. It
            /// forms the first byte of every frame to this board and is matched against token 2 of
            /// replies.
            /// </summary>
            private string sMachinePinAddr = string.Empty;
            /// <summary>
            /// Holds default(DateTime), which is DateTime.MinValue, until the first successful read
            /// rotates the times.
            /// </summary>
            private DateTime oLastTimeGetDate = new System.DateTime();
            private string sLastTimeGetInfo = string.Empty;
            private DateTime oThisTimeGetDate = new System.DateTime();
            /// <summary>
            /// Holds four space-separated fields (type, plan, output and defects) as built by the
            /// polling loop. The summary step splits on these spaces.
            /// </summary>
            private string sThisTimeGetInfo = string.Empty;
            /// <summary>
            /// Defaults to 0, so a station reads as normal before its first poll. Only the polling
            /// thread changes it.
            /// </summary>
            private int nMachineState;
            /// <summary>
            /// Hold the last request built and the raw reply received, including replies that
            /// failed the frame check.
            /// </summary>
            private string sSendCommand = string.Empty;
            private string sReceiveCommand = string.Empty;

            /// <summary>
            /// 机器ID
            /// </summary>
            public int MachineId
            {
                get
                {
                    return nMachineId;
                }
                set
                {
                    nMachineId = value;
                }
            }
            /// <summary>
            /// 机器名称
            /// </summary>
            public string MachineName
            {
                get
                {
                    return sMachineName;
                }
                set
                {
                    sMachineName = value;
                }

            }
            /// <summary>
            /// 机器看板地址
            /// </summary>
            public string MachinePinAddr
            {
                get
                {
                    return sMachinePinAddr;
                }
                set
                {
                    sMachinePinAddr = value;
                }
            }
            /// <summary>
            /// 机器看板最后一次获取数据的日期
            /// </summary>
            public DateTime LastTimeGetDate
            {
                get
                {
                    return oLastTimeGetDate;
                }
                set
                {
                    oLastTimeGetDate = value;
                }
            }
            /// <summary>
            /// 机器看板上次获取的信息
            /// </summary>
            public string LastTimeGetInfo
            {
                get
                {
                    return sLastTimeGetInfo;
                }
                set
                {
                    sLastTimeGetInfo = value;
                }
            }
            /// <summary>
            /// 机器看板此次获取数据的日期
            /// </summary>
            public DateTime ThisTimeGetDate
            {
                get
                {
                    return oThisTimeGetDate;
                }
                set
                {
                    oThisTimeGetDate = value;
                }
            }
            /// <summary>
            /// 机器看板此次获取的信息
            /// </summary>
            public string ThisTimeGetInfo
            {
                get
                {
                    return sThisTimeGetInfo;
                }
                set
                {
                    sThisTimeGetInfo = value;
                }
            }
            /// <summary>
            /// 机器看板状态0正常，1错误
            /// </summary>
            public int MachineState
            {
                get
                {
                    return nMachineState;
                }
                set
                {
                    nMachineState = value;
                }
            }
            /// <summary>
            /// 发送命令
            /// </summary>
            public string SendCommand
            {
                get
                {
                    return sSendCommand;
                }
                set
                {
                    sSendCommand = value;
                }
            }
            /// <summary>
            /// 接收指令
            /// </summary>
            public string ReceiveCommand
            {
                get
                {
                    return sReceiveCommand;
                }
                set
                {
                    sReceiveCommand = value;
                }
            }
        }
        #endregion

    }
}
