/*
 * Polls up to three humidity-control machines over a shared serial link, logs their readings and
 * switches their humidity control so humidity stays between limits stored in the database. On load
 * the form builds one IcCard per machine from kanban_control_machine, hands the same Hashtable to
 * Com1Singleton, and starts one background thread. That thread runs a cycle every ten minutes. For
 * each machine it reads the wetness limits, queries the run state and the sensor through
 * Com1Singleton, writes a history row, presses the control button when the state must change, then
 * sends the LED or init command and saves the state. Each IcCard holds the machine's command
 * strings plus its latest reply, readings and a fault flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Configuration;

using cn.com.wq.ashen.Login;

using cn.com.wq.ashen.basic.Helper;

using DevExpress.XtraEditors;

namespace cn.com.wq.ashen.PortReceive
{
    /// <summary>
    /// 拉丝的IC卡读取操作类
    /// </summary>
	public class GetIcCardForm : Form
	{
		#region 类级变量

        /// <summary>
        /// Keys are "1#", "2#" and "3#", each mapped to the IcCard for that machine id.
        /// OnTimeSetShowData looks cards up by these same keys.
        /// </summary>
        public Hashtable icCardHashTable = new Hashtable();

        //通过此线程定时读取温湿度数据
        private Thread onTimeFreshShowDataThread = null;

		#endregion

		#region 构造函数

		public GetIcCardForm()
		{
			// InitializeComponent wires Load to GetIcCardForm_Load, so all database and thread
			// setup happens on load, not here.
			InitializeComponent();
            this.Name = "GetIcCardForm";
		}

		#endregion

		#region 重载/实现屏幕加载过程

		private void GetIcCardForm_Load(object sender, EventArgs e)
		{
			// In the designer DesignMode is true, and returning keeps design time from querying
			// the database or starting the poll thread.
			if (this.DesignMode)
			{
				return;
			}

            // Machine ids 1 to 3 and their "n#" names must match the loop in OnTimeSetShowData,
            // which reads keys "1#" to "3#". A card is stored even when the database has no row
            // for the id.
            this.InitHashTable("1#", 1);
            this.InitHashTable("2#", 2);
            this.InitHashTable("3#", 3);
            // Assigns a reference to this same Hashtable, not a copy, so this form and
            // Com1Singleton.instance refer to the same cards.
            Com1Singleton.instance.icCardHashTable = this.icCardHashTable;

            //启动获取温湿度数据的线程
            if (onTimeFreshShowDataThread == null)
            {
                // The thread is created only while the field is still null, so repeated Load
                // events start at most one poll thread per form.
                onTimeFreshShowDataThread = new Thread(new ThreadStart(OnTimeFreshShowData));
                // As a background thread it does not keep the process alive once the foreground
                // threads end, even though its loop never exits.
                onTimeFreshShowDataThread.IsBackground = true;
                onTimeFreshShowDataThread.Start();
            }

		}

        /// <summary>
        /// 私有方法，初始化hashtable
        /// </summary>
        private void InitHashTable(string sMachineName, int nMachineId)
        {
            // Any field not filled below keeps its default: empty strings and 0.
            IcCard oIcCard = new IcCard();
            oIcCard.MachineId = nMachineId;
            oIcCard.MachineName = sMachineName;

            // Selects one machine row with its sensor address, its query command and the control
            // commands used by PressMachineControlButton and SetMachineControlLed.
            DataSet dsResultSet = this.GetDataSetFromDB("select kcm_a_id,kcm_t_name,kcm_t_wetness_addr,kcm_t_wetness_query_command,kcm_t_control_addr,kcm_t_control_init_command,kcm_t_control_press_command,kcm_t_control_led_command,kcm_t_control_state_command,kcm_i_state from kanban_control_machine where kcm_a_id = " + nMachineId.ToString(), "Machine");
            if (dsResultSet.Tables["Machine"].Rows.Count > 0)
            {
                // IsObjectNullOrEmpty treats DBNull as empty, because DBNull.Value.ToString()
                // returns an empty string. NULL columns are skipped and the property keeps its
                // default.
                if (!this.IsObjectNullOrEmpty(dsResultSet.Tables["Machine"].Rows[0]["kcm_t_wetness_addr"]))
                {
                    oIcCard.MachineWetnessAddr = dsResultSet.Tables["Machine"].Rows[0]["kcm_t_wetness_addr"].ToString();
                }

                if (!this.IsObjectNullOrEmpty(dsResultSet.Tables["Machine"].Rows[0]["kcm_t_wetness_query_command"]))
                {
                    // The sensor query command is stored in MachineWetness, which
                    // OnTimeSetShowData sends as the wetness query.
                    oIcCard.MachineWetness = dsResultSet.Tables["Machine"].Rows[0]["kcm_t_wetness_query_command"].ToString();
                }

                if (!this.IsObjectNullOrEmpty(dsResultSet.Tables["Machine"].Rows[0]["kcm_t_control_addr"]))
                {
                    oIcCard.MachineControlAddr = dsResultSet.Tables["Machine"].Rows[0]["kcm_t_control_addr"].ToString();
                }

                if (!this.IsObjectNullOrEmpty(dsResultSet.Tables["Machine"].Rows[0]["kcm_t_control_init_command"]))
                {
                    oIcCard.MachineControlInit = dsResultSet.Tables["Machine"].Rows[0]["kcm_t_control_init_command"].ToString();
                }

                if (!this.IsObjectNullOrEmpty(dsResultSet.Tables["Machine"].Rows[0]["kcm_t_control_press_command"]))
                {
                    oIcCard.MachineControlPress = dsResultSet.Tables["Machine"].Rows[0]["kcm_t_control_press_command"].ToString();
                }

                if (!this.IsObjectNullOrEmpty(dsResultSet.Tables["Machine"].Rows[0]["kcm_t_control_led_command"]))
                {
                    oIcCard.MachineControlLed = dsResultSet.Tables["Machine"].Rows[0]["kcm_t_control_led_command"].ToString();
                }

                if (!this.IsObjectNullOrEmpty(dsResultSet.Tables["Machine"].Rows[0]["kcm_i_state"]))
                {
                    // int.Parse throws on text that is not an integer, and the exception escapes
                    // to GetIcCardForm_Load. The value is only a starting one: any cycle run while
                    // the port is available overwrites WetnessControlState.
                    oIcCard.WetnessControlState = int.Parse(dsResultSet.Tables["Machine"].Rows[0]["kcm_i_state"].ToString());
                }

                if (!this.IsObjectNullOrEmpty(dsResultSet.Tables["Machine"].Rows[0]["kcm_t_control_state_command"]))
                {
                    oIcCard.MachineControlWetness = dsResultSet.Tables["Machine"].Rows[0]["kcm_t_control_state_command"].ToString();
                }
            }

            // Indexer assignment adds or replaces, so a second call with the same name keeps only
            // the last card.
            icCardHashTable[sMachineName] = oIcCard;
        }

        /// <summary>
        /// 定时获取拉丝机台的温湿度信息
        /// </summary>
        protected void OnTimeFreshShowData()
        {
            // An exception that escapes a cycle is reported and the loop goes on, so the next
            // cycle reads again.
            while (true)
            {
                try
                {
                    this.OnTimeSetShowData();
                }
                catch (Exception)
                {
                    // The box is shown from the poll thread itself, and the thread waits there
                    // until it is closed before sleeping.
                    XtraMessageBox.Show("定时获取温湿度数据时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The first cycle runs as soon as the thread starts. The 600000 ms pause follows
                // every cycle, whether it succeeded or failed.
                Thread.Sleep(600000);    //每隔十分钟获取一次数据
            }
        }

        /// <summary>
        /// 定时执行的方法，设定当前温湿度数据
        /// </summary>
        protected void OnTimeSetShowData()
        {
            // The bound of 3 matches the three cards created on load. A missing key yields null
            // from the Hashtable, and that machine is skipped.
            for (int i = 1; i <= 3; i++)
            {
                if (icCardHashTable[i + "#"] != null)
                {
                    try
                    {
                        int nWetnessControlState = -1;  //当前湿度启停状态，-1表示无指示，1表示开启，0表示关闭
                        int nSetWetnessControl = -1;    //设定启停状态，-1表示无指示，1表示开启，0表示关闭

                        IcCard oIcCard = icCardHashTable[i + "#"] as IcCard;

                        // The limits default to 0 when the row or column is missing. With both at
                        // 0, any non-negative reading meets the high limit and sets the target to
                        // 1.
                        decimal dMinWetness = 0;    //湿度低限
                        decimal dMaxWetness = 0;    //湿度高限

                        // The limits are re-read every cycle, so edits in the database take effect
                        // from the next cycle without a restart.
                        DataSet dsResultSet = this.GetDataSetFromDB("select kcm_a_id,kcm_t_name,kcm_n_wetness_min,kcm_n_wetness_max from kanban_control_machine where kcm_a_id = " + oIcCard.MachineId.ToString(), "Machine");
                        if (dsResultSet.Tables["Machine"].Rows.Count > 0)
                        {
                            if (!this.IsObjectNullOrEmpty(dsResultSet.Tables["Machine"].Rows[0]["kcm_n_wetness_min"]))
                            {
                                dMinWetness = decimal.Parse(dsResultSet.Tables["Machine"].Rows[0]["kcm_n_wetness_min"].ToString());
                            }

                            if (!this.IsObjectNullOrEmpty(dsResultSet.Tables["Machine"].Rows[0]["kcm_n_wetness_max"]))
                            {
                                dMaxWetness = decimal.Parse(dsResultSet.Tables["Machine"].Rows[0]["kcm_n_wetness_max"].ToString());
                            }
                        }

                        string strWetnessQueryCommand = oIcCard.MachineWetness;
                        string[] strMachineWatchControlArr = null;
                        //获取湿度调节的启停状态
                        if (Com1Singleton.instance.isAvailable)
                        {
                            // This runs only while Com1Singleton reports the port available;
                            // otherwise nothing is sent and the card keeps its previous values.
                            // The state is read before the sensor, so the history row records the
                            // state as it was before any button press.
                            string sWatchControlCommand = Com1Singleton.instance.GetReceiveCommand(oIcCard.MachineControlWetness, 1, 2);
                            strMachineWatchControlArr = sWatchControlCommand.Split(' ');

                            // A state reply is used only when it has exactly nine space-separated
                            // fields. Field 5 "01" gives 1 and "03" gives 0; any other shape or
                            // value leaves -1.
                            if (strMachineWatchControlArr.Length == 9)
                            {
                                if ("01".Equals(strMachineWatchControlArr[5]))
                                {
                                    nWetnessControlState = 1;
                                }
                                else if ("03".Equals(strMachineWatchControlArr[5]))
                                {
                                    nWetnessControlState = 0;
                                }
                            }
                            //获取温湿度信息
                            string sWetnessCommand = Com1Singleton.instance.GetReceiveCommand(strWetnessQueryCommand, 1, 2);

                            // The raw query and reply are kept on the card whatever the reply
                            // holds, including an invalid one.
                            oIcCard.SendCommand = strWetnessQueryCommand;
                            oIcCard.ReceiveCommand = sWetnessCommand;

                            // Only replies from this machine's sensor address, with "03" in field
                            // 1 and eleven fields, are parsed. Any other reply flags the card with
                            // MachineState 1.
                            if (this.IsReceiveWetnessCommandRight(sWetnessCommand, oIcCard.MachineWetnessAddr))
                            {
                                try
                                {
                                    string[] strCommandArr = sWetnessCommand.Split(' ');
                                    // This always holds after IsReceiveWetnessCommandRight, which
                                    // already requires eleven fields.
                                    if (strCommandArr.Length == 11)
                                    {
                                        decimal dWetness = 0;   //实时测量所得
                                        decimal dTemperature = 0;   //实时测量所得

                                        //湿度实时值
                                        long getWetness = long.Parse(strCommandArr[3] + strCommandArr[4], System.Globalization.NumberStyles.HexNumber);
                                        // Fields 3 and 4 form one hex number scaled by 1/100. In
                                        // the sample reply, "02 1B" gives 0x021B = 539, and
                                        // ConvertToNumberString turns "539" into 5.39.
                                        dWetness = decimal.Parse(this.ConvertToNumberString(getWetness.ToString()));
                                        //温度实时值
                                        long getTemperature = long.Parse(strCommandArr[5] + strCommandArr[6], System.Globalization.NumberStyles.HexNumber) - 27315;
                                        // Fields 5 and 6 form a hex number, 27315 is subtracted,
                                        // and the result is scaled by 1/100. For example, "73 0C"
                                        // gives 0x730C = 29452; minus 27315 is 2137, which becomes
                                        // 21.37.
                                        dTemperature = decimal.Parse(this.ConvertToNumberString(getTemperature.ToString()));

                                        // The previous reading moves to the LastTime properties
                                        // before the new one is stored, so the card holds the two
                                        // most recent parsed readings.
                                        oIcCard.LastTimeGetDate = oIcCard.ThisTimeGetDate;
                                        oIcCard.LastTimeGetInfo = oIcCard.ThisTimeGetInfo;
                                        oIcCard.ThisTimeGetDate = DateTime.Now;
                                        oIcCard.ThisTimeGetInfo = "湿度:" + dWetness.ToString() + " 温度:" + dTemperature.ToString();

                                        //设定湿度调节启停状态
                                        if (dWetness >= dMaxWetness)
                                        {
                                            // The high limit is checked first, so it wins when the
                                            // limits overlap. With min 40 and max 60, a reading of
                                            // 65 gives 1, 35 gives 0, and 50 leaves -1, which
                                            // triggers no button press below.
                                            nSetWetnessControl = 1;
                                        }
                                        else if (dWetness <= dMinWetness)
                                        {
                                            nSetWetnessControl = 0;
                                        }


                                        //写入数据库中
                                        this.ExecuteUpdate("insert into kanban_record_history(kcm_a_id,kcm_t_name,kch_d_record,kch_n_record_1,kch_n_record_2,kch_i_state_1) values('" + oIcCard.MachineId + "','" + oIcCard.MachineName + "',getDate(),'" + dWetness.ToString() + "','" + dTemperature.ToString() + "','" + nWetnessControlState.ToString() + "')");
                                    }

                                    // The history row written above stores the run state read at
                                    // the start of the cycle, not the state after any press.
                                    // Reaching this line marks the reading as good.
                                    oIcCard.MachineState = 0;
                                }
                                catch (Exception)
                                {
                                    // Any exception while parsing flags the card instead of ending
                                    // the cycle. This includes a failed history insert, which
                                    // first shows ExecuteUpdate's error box.
                                    oIcCard.MachineState = 1;
                                }

                            }
                            else
                            {
                                oIcCard.MachineState = 1;
                            }

                            // Records the state read at the start of the cycle. It is replaced
                            // below only after a successful button press.
                            oIcCard.WetnessControlState = nWetnessControlState;

                            //湿度控制
                            if (nSetWetnessControl >= 0)
                            {
                                // An unknown state (-1) always differs from a target of 0 or 1, so
                                // a failed state read still leads to a press.
                                if (nWetnessControlState != nSetWetnessControl)
                                {
                                    //发送按出温湿度启停按钮的命令
                                    if (this.PressMachineControlButton(oIcCard))
                                    {
                                        // The run state is read again after the press, so the card
                                        // and the saved kcm_i_state reflect the machine's answer.
                                        // A reply of the wrong shape leaves the pre-press value.
                                        string sControlCommand = Com1Singleton.instance.GetReceiveCommand(oIcCard.MachineControlWetness, 1, 2);
                                        strMachineWatchControlArr = sControlCommand.Split(' ');

                                        if (strMachineWatchControlArr.Length == 9)
                                        {
                                            if ("01".Equals(strMachineWatchControlArr[5]))
                                            {
                                                nWetnessControlState = 1;
                                            }
                                            else if ("03".Equals(strMachineWatchControlArr[5]))
                                            {
                                                nWetnessControlState = 0;
                                            }
                                        }

                                        oIcCard.WetnessControlState = nWetnessControlState;
                                    }
                                    else
                                    {
                                        // A failed press leaves WetnessControlState at the state
                                        // read before the press.
                                        oIcCard.MachineState = 1;
                                    }
                                }
                            }

                            //按出对应指示灯
                            if (this.SetMachineControlLed(oIcCard, nSetWetnessControl))
                            {
                                // The LED step runs every cycle, even with target -1, when
                                // SetMachineControlLed sends the init command instead. Its result
                                // sets MachineState last, so a good reply here clears a fault
                                // flagged earlier in the cycle, and only then is the state saved
                                // to kcm_i_state.
                                this.ExecuteUpdate("update kanban_control_machine set kcm_i_state = '" + nWetnessControlState + "' where kcm_a_id = '" + oIcCard.MachineId + "'");
                                oIcCard.MachineState = 0;
                            }
                            else
                            {
                                oIcCard.MachineState = 1;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Rethrowing ends the loop over machines, so later machines are skipped
                        // this cycle. OnTimeFreshShowData catches the exception and shows its
                        // error box.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 验证返回的温湿度命令是否正确
        /// 返回命令参考格式：01 03 08 02 1B 00 D9 36 9B 8D F4
        /// </summary>
        /// <param name="sReceiveCommand">返回的温湿度命令</param>
        /// <param name="sMachineWetnessAddr">当前机台的温湿度地址</param>
        /// <returns>返回命令是否正确的验证结果</returns>
        private bool IsReceiveWetnessCommandRight(string sReceiveCommand, string sMachineWetnessAddr)
        {
            bool IsWetnessCommandRight = false;

            // A null or empty reply is rejected.
            if (sReceiveCommand != null && !string.Empty.Equals(sReceiveCommand))
            {
                string[] strReceiveCommandArr = sReceiveCommand.Split(' ');
                // The first field is compared as text with the stored address, so for example "01"
                // and "1" do not match.
                if (strReceiveCommandArr.Length == 11)
                {
                    //过滤数据，01 和 03 位置不会变化
                    if (sMachineWetnessAddr.Equals(strReceiveCommandArr[0]) && ("03".Equals(strReceiveCommandArr[1])))
                    {
                        return true;
                    }
                }
            }

            return IsWetnessCommandRight;
        }

        /// <summary>
        /// 验证返回的控制命令是否正确
        /// </summary>
        /// <param name="sReceiveCommand">返回的控制命令</param>
        /// <param name="sMachineControlAddr">当前机台的温湿度控制地址</param>
        /// <returns>返回命令是否正确的验证结果</returns>
        private bool IsReceiveControlCommandRight(string sReceiveCommand, string sMachineControlAddr)
        {
            bool IsControlCommandRight = false;

            if (sReceiveCommand != null && !string.Empty.Equals(sReceiveCommand))
            {
                string[] strReceiveCommandArr = sReceiveCommand.Split(' ');
                // Any reply with exactly three space-separated fields counts as success; the
                // content of the fields is not checked.
                if (strReceiveCommandArr.Length == 3)
                {
                    return true;
                }
            }

            return IsControlCommandRight;
        }

        /// <summary>
        /// 执行湿度调节机的出温湿度开关按钮的方法
        /// </summary>
        private bool PressMachineControlButton(IcCard oIcCard)
        {
            // Sends init, press, init, with 500 ms pauses between commands and 2000 ms after the
            // last one. A wrong-shaped reply at any step stops the sequence and returns false. The
            // sleeps block the poll thread, so one successful press adds at least three seconds to
            // the cycle.
            bool isSucceed = false;
            if (this.IsReceiveControlCommandRight(Com1Singleton.instance.GetReceiveCommand(oIcCard.MachineControlInit, 1, 2), oIcCard.MachineControlAddr))
            {
                Thread.Sleep(500);
                if (this.IsReceiveControlCommandRight(Com1Singleton.instance.GetReceiveCommand(oIcCard.MachineControlPress, 1, 2), oIcCard.MachineControlAddr))
                {
                    Thread.Sleep(500);
                    if (this.IsReceiveControlCommandRight(Com1Singleton.instance.GetReceiveCommand(oIcCard.MachineControlInit, 1, 2), oIcCard.MachineControlAddr))
                    {
                        Thread.Sleep(2000);
                        isSucceed = true;
                    }
                }
            }

            return isSucceed;
        }

        /// <summary>
        /// 设定湿度符合要求后，按出温湿度启停信号指示灯
        /// </summary>
        /// <returns></returns>
        private bool SetMachineControlLed(IcCard oIcCard, int nToOpen)
        {
            // Targets 1 and 0 send the same LED command, -1 sends the init command, and any other
            // value sends an empty string.
            string sCommand = string.Empty;
            if (nToOpen == 1)
            {
                sCommand = oIcCard.MachineControlLed;
            }
            else if (nToOpen == 0)
            {
                sCommand = oIcCard.MachineControlLed;
            }
            else if (nToOpen == -1)
            {
                sCommand = oIcCard.MachineControlInit;
            }

            return this.IsReceiveControlCommandRight(Com1Singleton.instance.GetReceiveCommand(sCommand, 1, 2), oIcCard.MachineControlAddr);
        }

        /// <summary>
        /// 私有方法，查询出数据集
        /// </summary>
        /// <param name="sSql"></param>
        /// <param name="sTableName"></param>
        /// <returns></returns>
        private DataSet GetDataSetFromDB(string sSql, string sTableName)
        {
            // Each call builds a new SqlHelper on the "factorydb" connection string and closes it
            // in finally, even when the query throws.
            SqlHelper oSqlHelper = new SqlHelper(ConfigurationManager.ConnectionStrings["factorydb"].ConnectionString);
            try
            {
                DataSet dsResultSet = new DataSet();
                oSqlHelper.Open();
                // Execute fills a table named sTableName in the new DataSet; callers index Tables
                // by that same name.
                oSqlHelper.Execute(sSql, dsResultSet, sTableName);
                return dsResultSet;
            }
            catch (Exception ex)
            {
                // Shows the error box and then rethrows, so callers such as the poll cycle still
                // see the failure.
                XtraMessageBox.Show("获取数据时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
            finally
            {
                oSqlHelper.Close();
            }
        }

        /// <summary>
        /// 执行更新数据库的sql语句
        /// </summary>
        /// <param name="sSql"></param>
        protected virtual int ExecuteUpdate(string sSql)
        {
            SqlHelper oSqlHelper = new SqlHelper(ConfigurationManager.ConnectionStrings["factorydb"].ConnectionString);
            try
            {
                oSqlHelper.Open();
                // Returns whatever SqlHelper.Execute returns for the statement. No caller in this
                // class uses the value.
                return oSqlHelper.Execute(sSql);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("执行sql语句时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
            finally
            {
                oSqlHelper.Close();
            }
        }

        /// <summary>
        /// 判断对象是否为空
        /// </summary>
        /// <param name="oObject"></param>
        /// <returns></returns>
        protected virtual bool IsObjectNullOrEmpty(object oObject)
        {
            if (oObject == null)
            {
                return true;
            }

            // DBNull.Value, and any other object whose ToString() is empty, also counts as empty;
            // whitespace does not.
            if (string.Empty.Equals(oObject) || string.Empty.Equals(oObject.ToString()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 私有方法，转换返回值
        /// </summary>
        /// <param name="sStr">待转换字符串</param>
        /// <returns>在倒数第二位之前插入小数点并返回</returns>
        private string ConvertToNumberString(string sStr)
        {
            string strAfterInsert = string.Empty;
            // The "00" prefix gives at least three characters, so Insert at Length - 2 never falls
            // below index 1 and small values keep a leading zero. For example, "5" becomes "005",
            // then "0.05".
            sStr = "00" + sStr;

            if (!this.IsObjectNullOrEmpty(sStr))
            {
                strAfterInsert = sStr.Insert(sStr.Length - 2, ".");
            }

            decimal dTemp = 0;
            // Text that decimal cannot parse yields "0". Otherwise the value is rounded to two
            // places, matching the two decimals inserted above.
            if (decimal.TryParse(strAfterInsert, out dTemp))
            {
                return decimal.Round(dTemp, 2).ToString();
            }

            return "0";
        }

		#endregion

		#region 重载方法

		/// <summary>
		/// 释放被此窗口使用的所有资源

		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components only when Dispose is called explicitly, not from
			// the finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Holds the designer components. InitializeComponent adds none, so the field stays null
		/// for this form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 设计器支持所需的方法

		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // GetIcCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "GetIcCardForm";
            this.Text = "GetIcCardForm";
            this.Load += new System.EventHandler(this.GetIcCardForm_Load);
            this.ResumeLayout(false);
		}

		#endregion

        #region 内部类

        /// <summary>
        /// 温湿度数据读取用的简介类
        /// </summary>
        public class IcCard
        {
            /// <summary>
            /// A card keeps these defaults for any column that is missing or NULL in its database
            /// row.
            /// </summary>
            private string sMachineName = string.Empty;
            private string sMachineWetnessAddr = string.Empty;
            /// <summary>
            /// Holds the sensor query command, not a reading; the reading text goes to
            /// sThisTimeGetInfo.
            /// </summary>
            private string sMachineWetness = string.Empty;
            private string sMachineControlAddr = string.Empty;
            private string sMachineControlInit = string.Empty;
            private string sMachineControlPress = string.Empty;
            private string sMachineControlLed = string.Empty;
            private string sMachineControlWetness = string.Empty;
            private int nMachineId = 0;
            /// <summary>
            /// 0 after a good cycle, and 1 after a failed reading, press or LED reply.
            /// </summary>
            private int nMachineState = 0;
            /// <summary>
            /// -1 means unknown, 1 comes from state field "01" and 0 from "03". It starts at 0
            /// until the database value or a poll cycle sets it.
            /// </summary>
            private int nWetnessControlState = 0;
            /// <summary>
            /// new DateTime() is DateTime.MinValue. The Last pair keeps this value until the second
            /// successful reading.
            /// </summary>
            private DateTime oLastTimeGetDate = new DateTime();
            private string sLastTimeGetInfo = string.Empty;
            private DateTime oThisTimeGetDate = new DateTime();
            private string sThisTimeGetInfo = string.Empty;
            /// <summary>
            /// The last query sent and the raw reply received, kept even when the reply fails
            /// validation.
            /// </summary>
            private string sSendCommand = string.Empty;
            private string sReceiveCommand = string.Empty;

            public int MachineId
            {
                get { return nMachineId; }
                set { nMachineId = value; }
            }

            public string MachineName
            {
                get { return sMachineName; }
                set { sMachineName = value; }
            }

            public string MachineWetnessAddr
            {
                get { return sMachineWetnessAddr; }
                set { sMachineWetnessAddr = value; }
            }

            public string MachineWetness
            {
                get { return sMachineWetness; }
                set { sMachineWetness = value; }
            }

            public string MachineControlAddr
            {
                get { return sMachineControlAddr; }
                set { sMachineControlAddr = value; }
            }

            public string MachineControlInit
            {
                get { return sMachineControlInit; }
                set { sMachineControlInit = value; }
            }

            public string MachineControlPress
            {
                get { return sMachineControlPress; }
                set { sMachineControlPress = value; }
            }

            public string MachineControlLed
            {
                get { return sMachineControlLed; }
                set { sMachineControlLed = value; }
            }

            public string MachineControlWetness
            {
                get { return sMachineControlWetness; }
                set { sMachineControlWetness = value; }
            }

            public int MachineState
            {
                get { return nMachineState; }
                set { nMachineState = value; }
            }

            public DateTime LastTimeGetDate
            {
                get { return oLastTimeGetDate; }
                set { oLastTimeGetDate = value; }
            }

            public string LastTimeGetInfo
            {
                get { return sLastTimeGetInfo; }
                set { sLastTimeGetInfo = value; }
            }

            public DateTime ThisTimeGetDate
            {
                get { return oThisTimeGetDate; }
                set { oThisTimeGetDate = value; }
            }

            public string ThisTimeGetInfo
            {
                get { return sThisTimeGetInfo; }
                set { sThisTimeGetInfo = value; }
            }

            public string SendCommand
            {
                get { return sSendCommand; }
                set { sSendCommand = value; }
            }

            public string ReceiveCommand
            {
                get { return sReceiveCommand; }
                set { sReceiveCommand = value; }
            }

            public int WetnessControlState
            {
                get { return nWetnessControlState; }
                set { nWetnessControlState = value; }
            }
        }

        #endregion
	}
}
