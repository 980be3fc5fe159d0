/*
 * Reads 54-byte frames from a serial port at 9600 baud, 8N1, checks each with a CRC-16, turns 24
 * two-byte readings into counts and scaled fractions, and inserts them into a database. On load
 * the form reads the full-scale value from setup_value, then wires the DataReceived handler and
 * opens the port, so max_num is set before any frame is scaled. The DataReceived handler appends
 * bytes to a shared buffer and calls dealBufferData while 54 or more remain; each call aligns the
 * buffer on the AA AA 30 header, cuts one frame, and on a good CRC calls UpdateDatabase. Every
 * 15th stored frame also trims current_data and writes a history_data row. Around each good frame
 * the one-minute timer is stopped and restarted through BeginInvoke on the UI thread, so its Tick
 * warning appears only after sixty seconds without a good frame.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Configuration;

using cn.com.wq.ashen.basic.Helper;

namespace cn.com.wq.ashen.PortReceive
{
    public partial class ComPortReceiveForm : System.Windows.Forms.Form
    {
        #region variable

        /// <summary>
        /// Replaced in OnLoad by a port built from the ComPortString setting; this first instance
        /// is not opened anywhere in this class. max_num below keeps 1023 unless setup_value
        /// returns a row.
        /// </summary>
        protected SerialPort oReceiveSerialPort = new SerialPort();

        // 最大限度额值
        private decimal max_num = new decimal(1023);
        // 接收计数
        private int receiveCount = 0;

        #endregion

        #region declar

        // 接收缓冲区
        private ArrayList bufferReceiveList = new ArrayList();

        // 多线程共用

        private Thread Thread_TIM_1M_START;
        /// <summary>
        /// Created anew for each good frame; each thread only posts one timer change to the UI
        /// thread and then ends.
        /// </summary>
        private Thread Thread_TIM_1M_STOP;

        #endregion

        #region structor

        public ComPortReceiveForm()
        {
            InitializeComponent();
            this.Name = "ComPortReceiveForm";
        }

        #endregion

        #region event

        private void ComPortReceiveForm_Load(object sender, EventArgs e)
        {
            // Skips opening the port and querying the database while the form is hosted by the
            // Visual Studio designer.
            if (this.DesignMode)
            {
                return;
            }
            this.OnLoad();
        }

        /// <summary>
        /// Parameterless overload, separate from Form.OnLoad(EventArgs), called only from the Load
        /// handler. Any failure shows an error box and is rethrown out of the Load event.
        /// </summary>
        protected virtual void OnLoad()
        {
            // A new helper is built from the named connection string on each call; it is opened
            // only just before the query and closed in the finally block.
            SqlHelper ashenSqlHelper = new SqlHelper(ConfigurationManager.ConnectionStrings["cn.com.wq.ashen.Properties.Settings.ConnectionString"].ConnectionString);

            try
            {
                // The port name comes from application settings, while the line settings are fixed
                // at 9600 baud, 8 data bits, no parity and one stop bit.
                oReceiveSerialPort = new SerialPort(cn.com.wq.ashen.Properties.Settings.Default.ComPortString);
                oReceiveSerialPort.BaudRate = 9600;
                oReceiveSerialPort.StopBits = StopBits.One;
                oReceiveSerialPort.Parity = Parity.None;
                oReceiveSerialPort.DataBits = 8;
                string strSql = "select max_value from setup_value";
                DataSet resultSet = new DataSet();
                ashenSqlHelper.Open();
                ashenSqlHelper.Execute(strSql, resultSet, "max_value");
                // Only the first row is read; with no rows max_num keeps 1023. decimal.Parse uses
                // the current culture and throws on non-numeric text, which lands in the catch
                // below.
                if (resultSet.Tables["max_value"].Rows.Count > 0)
                {
                    this.max_num = decimal.Parse(resultSet.Tables["max_value"].Rows[0]["max_value"].ToString());
                }
                // 读到满量程值后再绑定接收事件并打开串口
                oReceiveSerialPort.DataReceived += new SerialDataReceivedEventHandler(ReceiveSerialPort_DataReceived);
                oReceiveSerialPort.Open();
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("串口初始化时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw exp;
            }
            finally
            {
                ashenSqlHelper.Close();
            }
        }

        /// <summary>
        /// Runs on the thread SerialPort raises DataReceived on, not the UI thread. It drains every
        /// byte readable now, so one frame may arrive split across several events; framing is left
        /// to dealBufferData.
        /// </summary>
        protected virtual void ReceiveSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        	try
        	{
                while (this.oReceiveSerialPort.BytesToRead > 0)
                {
                    // ReadByte returns an int; this cast stores a boxed byte, which the (byte)
                    // unboxing casts in dealBufferData need, since unboxing a boxed int to byte
                    // would throw.
                    this.bufferReceiveList.Add((byte) this.oReceiveSerialPort.ReadByte());
                }
                // Fewer than 54 bytes cannot hold a whole frame, so they wait in the buffer for a
                // later event.
                if (this.bufferReceiveList.Count < 54)
                {
                    return;
                }
                // Ends because each dealBufferData call either removes at least one byte or
                // returns with fewer than 54 left. With 120 bytes and headers at offsets 0 and 54,
                // two frames are cut and 12 bytes stay for the next event.
                while (this.bufferReceiveList.Count >= 54)
                {
                    this.dealBufferData();
                }
        	}
        	catch(Exception)
        	{
                // 不再抛出：串口事件线程上未处理的异常会结束整个进程；未处理的字节留在缓冲区
                DevExpress.XtraEditors.XtraMessageBox.Show("串口接收数据时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        	}
        }

        /// <summary>
        /// Cuts at most one frame from the front of the buffer per call: drop bytes until the
        /// buffer starts with AA AA 30, copy up to 54 bytes, remove what was copied, then check the
        /// copy's CRC. Exceptions are reported and rethrown to the DataReceived handler.
        /// </summary>
        private void dealBufferData()
        {
            try
            {
                // Each mismatch removes index i and steps i back, so the test always looks at
                // index 0 and leading bytes go one at a time until the buffer starts with AA AA
                // 30. The Count > 2 guard keeps i + 2 in range; at two bytes or fewer nothing more
                // is removed and the loop runs out.
                for (int i = 0; i < bufferReceiveList.Count; i++)
                {

                    if (this.bufferReceiveList.Count > 2)
                    {
                        if (((byte)this.bufferReceiveList[i] == 0xaa) && ((byte)this.bufferReceiveList[i + 1] == 0xaa) && ((byte)this.bufferReceiveList[i + 2] == 0x30))
                        {
                            break;
                        }
                        else
                        {
                            this.bufferReceiveList.RemoveAt(i);
                            i--;
                        }
                    }
                }


                // Bytes not copied stay zero, so a frame cut short by an early header is checked
                // with zeros in place of its missing tail.
                byte[] realByteReceive = new byte[54];
                // After realigning, too few bytes may be left for a full frame; returning here
                // also ends the caller's while loop, since Count is then below 54.
                if (this.bufferReceiveList.Count < 54)
                {
                    return;
                }
                int receiveDataNum = 0;
                // Copies bytes 0 to 53 but stops early if another AA AA 30 header starts at index
                // 1 to 51; the i < 52 bound keeps i + 2 at most 53. Index 0 is never tested
                // because it holds the header just aligned on, so receiveDataNum is at least 1.
                for (int i = 0; i < 54; i++)
                {
                    if ((i > 0) && (i < 52) && ((byte)this.bufferReceiveList[i] == 0xaa) && ((byte)this.bufferReceiveList[i + 1] == 0xaa) && ((byte)this.bufferReceiveList[i + 2] == 0x30))
                    {
                        break;
                    }
                    else
                    {
                        realByteReceive[i] = (byte)this.bufferReceiveList[i];
                        receiveDataNum++;
                    }
                }
                //buffer 应该从执行到当前的0xAA处开始清除，如果是已经转入下一条指令，则清除该指令的字符，可能造成当前指令丢失问题。
                for (int i = 0; i < receiveDataNum; i++)
                {
                    // Removes exactly the copied bytes; when the copy stopped at a new header,
                    // that header stays at the front for the next call.
                    this.bufferReceiveList.RemoveAt(0);
                }

                // Only frames whose CRC matches are stored and restart the timer; a frame that
                // fails is dropped without any message.
                if (isCheckCrcOk(realByteReceive))
                {
                    // Disabling and then re-enabling the Windows Forms timer restarts its 60000 ms
                    // countdown, so the Tick warning measures time since the last good frame.
                    Thread_TIM_1M_STOP = new Thread(new ThreadStart(TM_TIMER_1M_STOP));
                    try
                    {
                        Thread_TIM_1M_STOP.Start();
                        Thread_TIM_1M_STOP.Join();                     // 停止的请求须先于下面启动的请求投递
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    int[] numList = new int[24];
                    for (int i = 0; i < numList.Length; i++)
                    {
                        // The indices give the frame layout: bytes 0 to 2 header, 3 to 50
                        // twenty-four big-endian 16-bit readings, 51 and 52 CRC. For i = 0 bytes 3
                        // and 4 are used; 0x01 and 0x2C give 256 * 1 + 44 = 300. Each value lies
                        // in 0 to 65535.
                        numList[i] = 256 * realByteReceive[i * 2 + 3] + realByteReceive[i * 2 + 4];
                    }
                    // The frame has already left the buffer, so if storing throws, the exception
                    // goes up through the catch below and this frame is not tried again.
                    this.UpdateDatabase(numList);


                    // Posted after the insert returns, so the new one-minute countdown starts only
                    // once this frame is stored.
                    Thread_TIM_1M_START = new Thread(new ThreadStart(TM_TIMER_1M_START));
                    try
                    {
                        Thread_TIM_1M_START.Start();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("处理缓冲数据时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw exp;
            }
        }

        /// <summary>
        /// Thin wrapper that hands the whole 54-byte frame to CRC_CHK.
        /// </summary>
        private bool isCheckCrcOk(byte[] realByteReceive)
        {
            return CRC_CHK(realByteReceive);
        }

        private int ConvertTwoHex(byte byteLeft, byte byteRight)
        {
            return int.Parse((Convert.ToString(byteLeft, 16) + Convert.ToString(byteRight, 16)), System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Stores one frame: turns each reading into a clamped fraction, inserts counts and
        /// fractions into current_data, and on every 15th successful insert trims current_data and
        /// adds a history_data row. Builds its own helper per call and closes it in finally.
        /// </summary>
        private void UpdateDatabase(int[] numList)
        {
            SqlHelper ashenSqlHelper = new SqlHelper(ConfigurationManager.ConnectionStrings["cn.com.wq.ashen.Properties.Settings.ConnectionString"].ConnectionString);
            float[] percentList = new float[24];
            double percentPart = 0;
            for (int i = 0; i < 24; i++)
            {
                // Maps num / max_num linearly so 20% of full scale gives 0 and 100% gives 1, since
                // (num * 1000 / (max * 8) - 25) / 100 = 1.25 * num / max - 0.25. With max_num
                // 1023, num 614 gives 614000 / 8184 - 25 ≈ 50.02, then ≈ 0.5002. A max_num of 0
                // throws DivideByZeroException here, outside the try.
                percentPart = (double)(((numList[i] * 1000.0M) / (this.max_num * 8.0M)) - 25.0M);
                percentPart = percentPart / 100;
                // Clamps to the range 0 to 1: readings below 20% of full scale store 0 and
                // readings at or above full scale store 1.
                if (percentPart < 0)
                {
                    percentList[i] = 0.0f;
                }
                else if (percentPart >= 1)
                {
                    percentList[i] = 1.0f;
                }
                else
                {
                    percentList[i] = (float)percentPart;
                }
            }
            try
            {
                // Values are joined into the statement text; fractions use InvariantCulture so the
                // decimal separator is '.', which keeps a comma-decimal locale from adding extra
                // items to the values list.
                string strSql = "insert into current_data(num_1" +
                                                        ",num_2" +
                                                        ",num_3" +
                                                        ",num_4" +
                                                        ",num_5" +
                                                        ",num_6" +
                                                        ",num_7" +
                                                        ",num_8" +
                                                        ",num_9" +
                                                        ",num_10" +
                                                        ",num_11" +
                                                        ",num_12" +
                                                        ",num_13" +
                                                        ",num_14" +
                                                        ",num_15" +
                                                        ",num_16" +
                                                        ",num_17" +
                                                        ",num_18" +
                                                        ",num_19" +
                                                        ",num_20" +
                                                        ",num_21" +
                                                        ",num_22" +
                                                        ",num_23" +
                                                        ",num_24" +
                                                        ",percent_1" +
                                                        ",percent_2" +
                                                        ",percent_3" +
                                                        ",percent_4" +
                                                        ",percent_5" +
                                                        ",percent_6" +
                                                        ",percent_7" +
                                                        ",percent_8" +
                                                        ",percent_9" +
                                                        ",percent_10" +
                                                        ",percent_11" +
                                                        ",percent_12" +
                                                        ",percent_13" +
                                                        ",percent_14" +
                                                        ",percent_15" +
                                                        ",percent_16" +
                                                        ",percent_17" +
                                                        ",percent_18" +
                                                        ",percent_19" +
                                                        ",percent_20" +
                                                        ",percent_21" +
                                                        ",percent_22" +
                                                        ",percent_23" +
                                                        ",percent_24" +
                                                       ") values("
                                                          + numList[0] + ","
                                                          + numList[1] + ","
                                                          + numList[2] + ","
                                                          + numList[3] + ","
                                                          + numList[4] + ","
                                                          + numList[5] + ","
                                                          + numList[6] + ","
                                                          + numList[7] + ","
                                                          + numList[8] + ","
                                                          + numList[9] + ","
                                                          + numList[10] + ","
                                                          + numList[11] + ","
                                                          + numList[12] + ","
                                                          + numList[13] + ","
                                                          + numList[14] + ","
                                                          + numList[15] + ","
                                                          + numList[16] + ","
                                                          + numList[17] + ","
                                                          + numList[18] + ","
                                                          + numList[19] + ","
                                                          + numList[20] + ","
                                                          + numList[21] + ","
                                                          + numList[22] + ","
                                                          + numList[23] + ","
                                                          + percentList[0].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[1].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[2].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[3].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[4].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[5].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[6].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[7].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[8].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[9].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[10].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[11].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[12].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[13].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[14].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[15].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[16].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[17].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[18].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[19].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[20].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[21].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[22].ToString(CultureInfo.InvariantCulture) + ","
                                                          + percentList[23].ToString(CultureInfo.InvariantCulture) + ")";

                ashenSqlHelper.Open();
                ashenSqlHelper.Execute(strSql);
                // Counted only after the current_data insert succeeds, because a throwing Execute
                // skips this line.
                this.receiveCount++;
                if (receiveCount == 15)
                {
                    // Keeps rows whose id is within 3600 of the highest id and deletes older ones;
                    // this runs once per 15 inserts rather than for every frame.
                    strSql = "delete from current_data where id <= ((select max(id) from current_data) - 3600)";
                    ashenSqlHelper.Execute(strSql);
                    receiveCount = 0;

                    // History rows get the same counts but store the plain ratio num / max_num,
                    // unclamped and without the 20% offset: 614 / 1023 ≈ 0.6002, and a reading
                    // above max_num stores more than 1.
                    strSql = "insert into history_data(num_1" +
                                                        ",num_2" +
                                                        ",num_3" +
                                                        ",num_4" +
                                                        ",num_5" +
                                                        ",num_6" +
                                                        ",num_7" +
                                                        ",num_8" +
                                                        ",num_9" +
                                                        ",num_10" +
                                                        ",num_11" +
                                                        ",num_12" +
                                                        ",num_13" +
                                                        ",num_14" +
                                                        ",num_15" +
                                                        ",num_16" +
                                                        ",num_17" +
                                                        ",num_18" +
                                                        ",num_19" +
                                                        ",num_20" +
                                                        ",num_21" +
                                                        ",num_22" +
                                                        ",num_23" +
                                                        ",num_24" +
                                                        ",percent_1" +
                                                        ",percent_2" +
                                                        ",percent_3" +
                                                        ",percent_4" +
                                                        ",percent_5" +
                                                        ",percent_6" +
                                                        ",percent_7" +
                                                        ",percent_8" +
                                                        ",percent_9" +
                                                        ",percent_10" +
                                                        ",percent_11" +
                                                        ",percent_12" +
                                                        ",percent_13" +
                                                        ",percent_14" +
                                                        ",percent_15" +
                                                        ",percent_16" +
                                                        ",percent_17" +
                                                        ",percent_18" +
                                                        ",percent_19" +
                                                        ",percent_20" +
                                                        ",percent_21" +
                                                        ",percent_22" +
                                                        ",percent_23" +
                                                        ",percent_24" +
                                                       ") values("
                                                          + numList[0] + ","
                                                          + numList[1] + ","
                                                          + numList[2] + ","
                                                          + numList[3] + ","
                                                          + numList[4] + ","
                                                          + numList[5] + ","
                                                          + numList[6] + ","
                                                          + numList[7] + ","
                                                          + numList[8] + ","
                                                          + numList[9] + ","
                                                          + numList[10] + ","
                                                          + numList[11] + ","
                                                          + numList[12] + ","
                                                          + numList[13] + ","
                                                          + numList[14] + ","
                                                          + numList[15] + ","
                                                          + numList[16] + ","
                                                          + numList[17] + ","
                                                          + numList[18] + ","
                                                          + numList[19] + ","
                                                          + numList[20] + ","
                                                          + numList[21] + ","
                                                          + numList[22] + ","
                                                          + numList[23] + ","
                                                          + (numList[0] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[1] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[2] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[3] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[4] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[5] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[6] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[7] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[8] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[9] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[10] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[11] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[12] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[13] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[14] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[15] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[16] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[17] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[18] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[19] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[20] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[21] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[22] / this.max_num).ToString(CultureInfo.InvariantCulture) + ","
                                                          + (numList[23] / this.max_num).ToString(CultureInfo.InvariantCulture) + ")";

                    ashenSqlHelper.Execute(strSql);
                    receiveCount = 0;
                }
            }
            catch (Exception exp)
            {
                // Reported and rethrown, so dealBufferData shows its own message and rethrows in
                // turn, and the DataReceived handler shows a third and stops handling this event.
                DevExpress.XtraEditors.XtraMessageBox.Show("更新数据库时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw exp;
            }
            finally
            {
                ashenSqlHelper.Close();
            }
        }

        /// <summary>
        /// One byte step of a reflected CRC-16 with polynomial 0xA001: XOR the byte into the low
        /// bits, then for each of 8 bits shift right, XORing 0xA001 whenever the bit shifted out
        /// was 1.
        /// </summary>
        private ushort crc16_base(uint crc, byte i_data)
        {
            int j = 0;
            crc ^= i_data;
            for (j = 0; j < 8; j++)
            {
                if ((crc & 0x0001) == 0x0001)
                {
                    crc = (crc >> 1) ^ 0xa001;
                }
                else
                {
                    crc = (crc >> 1);
                }

            }
            return (ushort)crc;
        }

        /// <summary>
        /// Starts at 0xFFFF and folds in the first i_lenth bytes; with this start value and
        /// polynomial the result matches CRC-16/MODBUS.
        /// </summary>
        private ushort CRC16_CAL(byte[] buffer, int i_lenth)
        {
            uint crc = 0xffff;
            for (int i = 0; i < i_lenth; i++)
            {
                crc = crc16_base(crc, buffer[i]);
            }
            return (ushort)crc;
        }

        /// <summary>
        /// Computes the CRC over all but the last three bytes and compares its high byte with
        /// buffer[len - 3] and its low byte with buffer[len - 2]; buffer[len - 1] is not checked.
        /// For a 54-byte frame that is bytes 0 to 50, checked against byte 51 (high) and byte 52
        /// (low).
        /// </summary>
        private bool CRC_CHK(byte[] buffer)
        {
            bool result = false;
            int datalen = buffer.Length;
            ushort CRC_ret = CRC16_CAL(buffer, datalen - 3);
            if ((buffer[datalen - 3] == (byte)((CRC_ret >> 8) & 0xff)) &&
                (buffer[datalen - 2] == (byte)(CRC_ret & 0xff)))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        // 多线程使用的控制函数
        private void TM_TIMER_1M_START()
        {
            // Posts TIM_1M_START to the UI thread that owns the timer and returns at once;
            // BeginInvoke needs the form's window handle to exist.
            this.BeginInvoke(new MethodInvoker(TIM_1M_START));
            return;
        }
        private void TM_TIMER_1M_STOP()
        {
            // Posts the stop the same way; the UI thread runs posted calls in the order they were
            // queued.
            this.BeginInvoke(new MethodInvoker(TIM_1M_END));
            return;
        }
        // 实际开关定时器的函数如下：
        private void TIM_1M_START()
        {
            // Neither InitializeComponent nor OnLoad enables the timer, so no warning can appear
            // until the first good frame has arrived.
            this.TIM_1M.Enabled = true;
            return;
        }
        private void TIM_1M_END()
        {
            this.TIM_1M.Enabled = false;
            return;
        }

        /// <summary>
        /// Fires 60 s after the last restart. Nothing here disables the timer, so while no good
        /// frame arrives the warning comes back every minute.
        /// </summary>
        private void TIM_1M_Tick(object sender, EventArgs e)
        {
            MessageBox.Show("已经超过一分钟没有接受到串口更新的数据，请检查通信线路！", " 注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
    }
}
