/*
 * Exercises the three serial-port forms against linked ports and device stubs. One test feeds
 * sensor frames and checks what lands in data.current_data. Another seeds work-order rows and
 * checks what the kanban boards report back over COM1, and a third drives a humidity controller on
 * and off by its limits. The constructor points the current directory at run/ and Dispose restores
 * it; xUnit builds a new instance per test, so every test gets this. Each test removes the rows it
 * added in finally.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using cn.com.wq.ashen.Login;
using cn.com.wq.ashen.PortReceive;
using Xunit;

namespace cn.com.wq.ashen.Tests
{
    /// <summary>
    /// 串口三窗体：socat 与设备替身由 stubs/start.sh 启动，程序一端的 COM1、COM2 在仓库的 run/ 下
    /// </summary>
    public class SerialTests : IDisposable
    {
        /// <summary>
        /// Captured when the field initializer runs, before the constructor body changes the
        /// directory.
        /// </summary>
        private readonly string sOldDirectory = Environment.CurrentDirectory;

        public SerialTests()
        {
            // 端口名按当前目录解析，与程序在 run/ 中运行时相同
            Environment.CurrentDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "run");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = sOldDirectory;
        }

        #region 接受串口数据

        [Fact]
        public void SensorFramesAreStoredEverySecondAndBadCrcFrameIsDropped()
        {
            int nLastId = MaxId();
            CultureInfo oCulture = CultureInfo.CurrentCulture;
            try
            {
                using (ComPortReceiveForm oForm = new ComPortReceiveForm())
                {
                    // Reading Handle creates the window; without it, the BeginInvoke on a valid
                    // frame would have no window to post to.
                    IntPtr oHandle = oForm.Handle;                          // 有效帧经 BeginInvoke 切换计时器，需要窗口句柄
                    Ui.Call(oForm, "OnLoad");
                    // About three and a half seconds of pumping lets the live stub send frames and
                    // the form store them, and the check below expects at least two rows.
                    Ui.Pump(3500);
                    object oPort = Field(oForm, "oReceiveSerialPort");
                    // With the threshold at int.MaxValue the port never raises DataReceived again,
                    // so the row count settles before the next baseline is taken.
                    oPort.GetType().GetProperty("ReceivedBytesThreshold").SetValue(oPort, int.MaxValue);   // 不再接收
                    // A short pump lets work already posted through BeginInvoke finish.
                    Ui.Pump(300);
                }
                Assert.True(MaxId() - nLastId >= 2);

                // 读数 300、100、1023：百分比 0.1166、下限 0、上限 1；改动一个读数而校验不变的帧丢弃；
                // 以逗号为小数点的区域性下照样写入
                nLastId = MaxId();
                // de-DE writes decimals with a comma, so storing must not depend on the current
                // culture.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                using (ComPortReceiveForm oForm = new ComPortReceiveForm())
                {
                    IntPtr oHandle = oForm.Handle;
                    byte[] good = new byte[54];
                    good[0] = 0xAA; good[1] = 0xAA; good[2] = 0x30;
                    // Bytes 3-4 are 0x012C = 300, bytes 5-6 are 0x0064 = 100 and bytes 7-8 are
                    // 0x03FF = 1023, the three readings; every other byte stays zero.
                    good[3] = 0x01; good[4] = 0x2C; good[6] = 100; good[7] = 0x03; good[8] = 0xFF;
                    // The checksum comes from the form's own CRC16_CAL, called with the frame and
                    // 51. It is stored high byte first at positions 51 and 52.
                    ushort crc = (ushort)Ui.Call(oForm, "CRC16_CAL", good, 51);
                    good[51] = (byte)(crc >> 8); good[52] = (byte)crc;
                    byte[] bad = (byte[])good.Clone();
                    // bad differs only in reading 1 (0x012D = 301) but keeps good's checksum, so
                    // its CRC no longer matches.
                    bad[4] = 0x2D;
                    ArrayList buffer = (ArrayList)Field(oForm, "bufferReceiveList");
                    buffer.AddRange(good);
                    buffer.AddRange(bad);
                    // Both frames are placed in the receive buffer at once and the handler is
                    // called directly with a null sender and args. No message box may appear.
                    Assert.Empty(Ui.Answer(null, () => Ui.Call(oForm, "ReceiveSerialPort_DataReceived", null, null)));
                    Ui.Pump(300);

                    // 满量程为 0 时处理出错：提示后返回，异常不抛出串口线程
                    oForm.GetType().GetField("max_num", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(oForm, 0m);
                    buffer.AddRange(good);
                    // Both texts appear in this order and the call returns without throwing: the
                    // inner error is reported, then the outer handler reports as well.
                    Assert.Equal(new[] { "处理缓冲数据时发生错误", "串口接收数据时发生错误" }, Ui.Answer(null, () => Ui.Call(oForm, "ReceiveSerialPort_DataReceived", null, null)));
                }
                // Exactly one new row, from the first good frame: the bad frame was dropped and
                // the third frame failed.
                Assert.Equal(nLastId + 1, MaxId());
                DataRow oRow = Db.Query("select num_1,num_2,num_3,percent_1,percent_2,percent_3 from data.current_data order by id desc limit 1").Rows[0];
                Assert.Equal("300 100 1023", oRow["num_1"] + " " + oRow["num_2"] + " " + oRow["num_3"]);
                Assert.Equal(0.1166, Convert.ToDouble(oRow["percent_1"]), 4);
                Assert.Equal("0 1", oRow["percent_2"] + " " + oRow["percent_3"]);
            }
            finally
            {
                CultureInfo.CurrentCulture = oCulture;
                // nLastId holds whichever baseline was taken last, and rows above it are removed.
                Db.Run("delete from data.current_data where id > ?", nLastId);
            }
        }

        private static int MaxId()
        {
            object oMax = Db.Query("select max(id) as m from data.current_data").Rows[0]["m"];
            // max over an empty table gives DBNull, which is counted as 0.
            return oMax is DBNull ? 0 : Convert.ToInt32(oMax);
        }

        #endregion

        #region 获取大机看板品番

        [Fact]
        public void StationBoardsGetTheirWorkOrderAndSummaryBoardGetsStationInfo()
        {
            Random oRandom = new Random();
            // The code has six digits, and plan, produced and bad have at most four each; "0000"
            // pads them, giving 6+4+4+4 = 18 digits, the {18} in the patterns below.
            int nCode = oRandom.Next(100000, 1000000), nPlan = oRandom.Next(1000, 10000), nProduced = oRandom.Next(10000), nBad = oRandom.Next(100);
            try
            {
                // 测试用工位 901-911，看板地址 0x05-0x0F（不足 16，十六进制只有一位）；1# 的工单 9901
                for (int i = 1; i <= 11; i++)
                {
                    // Station i gets id 900+i and board address 0x04+i, so 1# is 0x05 and 11# is
                    // 0x0F.
                    Db.Run("insert into obvalio.gh_unit_list(gul_a_id,gul_kb_addr) values(?,?)", 900 + i, 0x04 + i);
                }
                Db.Run("insert into obvalio.gh_product_pin_badpoint(gws_a_id,gppb_t_machine,gppb_d_input) values(9901,'01#',?)", DateTime.Now);
                Db.Run("insert into obvalio.v_gh_worksheet_main(gws_a_id,gpl_t_code,gws_n_quantity,dj_produce_num) values(9901,?,?,?)", nCode.ToString(), nPlan, nProduced);
                Db.Run("insert into obvalio.gh_worksheet_main(gws_a_id,gpl_a_id) values(9901,9901)");
                Db.Run("insert into obvalio.gh_qzl_question(gqq_a_id,gws_a_id) values(9901,9901)");
                Db.Run("insert into obvalio.gh_qzl_questiondetail(gqq_a_id,gqqd_t_people,gqqd_n_wholebadpiece) values(9901,'质检',?)", nBad);

                using (GetMachinePinForm oForm = new GetMachinePinForm())
                {
                    for (int i = 1; i <= 11; i++)
                    {
                        // Each call registers a board name with its station id. The summary board
                        // gets 9999, which none of the seeded unit rows use.
                        Ui.Call(oForm, "InitHashTable", i + "#", 900 + i);
                    }
                    Ui.Call(oForm, "InitHashTable", "汇总看板#", 9999);
                    Ui.Call(oForm, "OnTimeSetShowData");                   // 读 1# 看板，写入工单
                    Ui.Call(oForm, "OnTimeSetShowData");                   // 再读，得到写入后的信息
                    // Private, so it is set by reflection; it chooses which station the summary
                    // board takes its info from.
                    oForm.GetType().GetField("nSumKanbanIndex", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(oForm, 1);
                    Ui.Call(oForm, "OnTimeSetShowData");                   // 1# 的信息转发到汇总看板
                }

                StringBuilder expected = new StringBuilder();
                // Each digit becomes " 0" plus the digit; for example, code 123456 starts " 01 02
                // 03 04 05 06".
                foreach (char c in nCode.ToString() + nPlan.ToString("0000") + nProduced.ToString("0000") + nBad.ToString("0000"))
                {
                    expected.Append(" 0").Append(c);
                }
                // The boards are queried directly through Com1Singleton, so the check sees what
                // the stub boards hold now.
                Assert.Equal("35 AA 05 01 30" + expected + " CC DD", Com1Singleton.instance.GetReceiveCommand("05 AA 35 01 30 CC DD", 10, 10));
                Assert.Equal("35 AA 73 01 30" + expected + " CC DD", Com1Singleton.instance.GetReceiveCommand("73 AA 35 01 30 CC DD", 10, 10));

                // 两个线程同时收发（如看板与温湿度线程）：各自得到自己那块看板的回复
                string sOther = null;
                Thread oThread = new Thread(() => sOther = Com1Singleton.instance.GetReceiveCommand("06 AA 35 01 30 CC DD", 10, 10));
                oThread.Start();
                // Issued on the test thread while the other request is in flight; each reply must
                // carry its own board byte.
                string sMine = Com1Singleton.instance.GetReceiveCommand("07 AA 35 01 30 CC DD", 10, 10);
                oThread.Join();
                // The digits held by these boards are not known here, so only the shape is
                // checked: the board byte, then 18 digit pairs.
                Assert.Matches("^35 AA 07 01 30( 0[0-9]){18} CC DD$", sMine);
                Assert.Matches("^35 AA 06 01 30( 0[0-9]){18} CC DD$", sOther);
            }
            finally
            {
                Db.Run("delete from obvalio.gh_unit_list where gul_a_id between 901 and 911");
                Db.Run("delete from obvalio.gh_product_pin_badpoint where gws_a_id = 9901");
                Db.Run("delete from obvalio.v_gh_worksheet_main where gws_a_id = 9901");
                Db.Run("delete from obvalio.gh_worksheet_main where gws_a_id = 9901");
                Db.Run("delete from obvalio.gh_qzl_question where gqq_a_id = 9901");
                Db.Run("delete from obvalio.gh_qzl_questiondetail where gqq_a_id = 9901");
            }
        }

        #endregion

        #region 获取IC卡号（温湿度）

        [Fact]
        public void HumidityControllerSwitchesOnAtHighLimitAndOffAtLowLimit()
        {
            try
            {
                // 测试用机台 901：湿度计 21，调节机 31（设备替身中湿度计 a 配调节机 a+0x10）
                Db.Run("insert into factorydb.kanban_control_machine(kcm_a_id,kcm_t_name,kcm_t_wetness_addr,kcm_t_wetness_query_command,kcm_t_control_addr,"
                     + "kcm_t_control_init_command,kcm_t_control_press_command,kcm_t_control_led_command,kcm_t_control_state_command,kcm_i_state,kcm_n_wetness_min,kcm_n_wetness_max) "
                     + "values(901,'测试机台','21','21 03 00 00 00 03 02 AB','31','31 05 00 00 FF 00 89 CA','31 05 00 01 FF 00 D8 0A','31 05 00 02 FF 00 28 0A','31 03 00 10 00 02 C0 3E',0,0,0)");
                using (GetIcCardForm oForm = new GetIcCardForm())
                {
                    // 1# is bound to machine 901, the row inserted above.
                    Ui.Call(oForm, "InitHashTable", "1#", 901);
                    Ui.Call(oForm, "OnTimeSetShowData");                   // 湿度 >= 高限 0：开
                    Assert.Equal("1", State());
                    // Raising both limits to 100 puts the reading at or below the low limit, so
                    // the next pass must switch off.
                    Db.Run("update factorydb.kanban_control_machine set kcm_n_wetness_min = 100, kcm_n_wetness_max = 100 where kcm_a_id = 901");
                    Ui.Call(oForm, "OnTimeSetShowData");                   // 湿度 <= 低限 100：关
                    Assert.Equal("0", State());
                }
                DataTable oHistory = Db.Query("select kch_n_record_1,kch_n_record_2,kch_i_state_1 from factorydb.kanban_record_history where kcm_a_id = 901 order by kch_a_id");
                Assert.Equal(2, oHistory.Rows.Count);
                Assert.Equal(1, Convert.ToInt32(oHistory.Rows[1]["kch_i_state_1"]));   // 第二次读到的是第一次开的状态
                // The exact readings are not fixed, so only their ranges are checked.
                Assert.InRange(Convert.ToDecimal(oHistory.Rows[1]["kch_n_record_1"]), 30m, 90m);
                Assert.InRange(Convert.ToDecimal(oHistory.Rows[1]["kch_n_record_2"]), 20m, 30m);
            }
            finally
            {
                Db.Run("delete from factorydb.kanban_control_machine where kcm_a_id = 901");
                Db.Run("delete from factorydb.kanban_record_history where kcm_a_id = 901");
            }
        }

        private static string State()
        {
            // Returned as text so callers compare "1" and "0" whatever the column's numeric type.
            return Db.Query("select kcm_i_state from factorydb.kanban_control_machine where kcm_a_id = 901").Rows[0]["kcm_i_state"].ToString();
        }

        #endregion

        private static object Field(object oTarget, string sName)
        {
            // Reads a private instance field by name; an unknown name makes GetField return null,
            // and the call then throws.
            return oTarget.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oTarget);
        }
    }
}
