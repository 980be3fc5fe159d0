/*
 * Holds one process-wide connection to COM1 at 4800 baud, 8 data bits, no parity and one stop bit,
 * and exchanges space-separated hex command strings with devices on it. Bytes arrive on the serial
 * port's event thread and are appended to a shared synchronized list. GetReceiveCommand clears
 * that list, writes the encoded command, and polls the list until the marker bytes appear or the
 * wait runs out. It then turns what arrived back into a hex string. Only one caller at a time can
 * run an exchange, and isAvailable is false while one is running.
 */
using System;
using System.Text;
using System.IO.Ports;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Collections;

namespace cn.com.wq.ashen.Login
{
    /// <summary>
    /// COM 口的访问
    ///
    /// 这是一个单件（singleton）模式；收发方法一次只让一个线程使用Com口
    /// </summary>
    class Com1Singleton
    {
        /// <summary>
        /// Built when the class is first used; because the constructor opens the port, a failure to
        /// open COM1 surfaces as a type initialization error on that first access.
        /// </summary>
        public static readonly Com1Singleton instance = new Com1Singleton();                                // 静态成员，单件
        public bool isStarted = false;                                                                      // 连接是否启动
        private SerialPort oSerialPort = new SerialPort();                                                  // 串口接收者
        // 串口事件线程写入、发送方法清除和读取，故用同步包装
        private ArrayList bufferReceiveList = ArrayList.Synchronized(new ArrayList());                      // 通讯接收的信息

        /// <summary>
        /// Set to false at the start of GetReceiveCommand and back to true in its finally block.
        /// </summary>
        public bool isAvailable = true;                                                                     // 串口是否空闲，收发期间为 false
        public Hashtable machinePinHashTable = new Hashtable();                                             // 机台号和CODYSYS-PIN码的哈希关系
        public Hashtable icCardHashTable = new Hashtable();                                                 // 机台号和温湿度读取对象的哈希关系

        #region 与Com口通讯接口的处理

        /// <summary>
        /// 构造
        /// </summary>
        private Com1Singleton(){
            oSerialPort = new SerialPort("COM1");                                                           // 串口名称
            oSerialPort.BaudRate = 4800;                                                                    // 配置波特率
            oSerialPort.StopBits = StopBits.One;                                                            // 终止位
            oSerialPort.Parity = Parity.None;                                                               // 数据流中无奇偶校验
            oSerialPort.DataBits = 8;                                                                       // 数据位
            oSerialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);        // 绑定事件
            // With a threshold of 1 the DataReceived event can fire as soon as a single byte is
            // waiting, so replies are collected byte by byte as they come in.
            oSerialPort.ReceivedBytesThreshold = 1;                                                         // 激发Received事件的个数

            oSerialPort.Open();                                                                             // 打开串口

            if (!oSerialPort.IsOpen)
            {
                oSerialPort.Open();                                                                         
            }
        }

        /// <summary>
        /// 读取Com1，（COM 1很多机台都使用了，所以只开启了该串口）
        /// </summary>
        protected virtual void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try {
                // Drains everything currently buffered in one event, so bytes that arrive between
                // events are not left unread.
                while (oSerialPort.BytesToRead > 0)                                         // 中断处理
                {
                    bufferReceiveList.Add((byte)oSerialPort.ReadByte());                    // 读取串口收到的数据
                }
            }
            catch (Exception)
            {
                // 不再抛出：串口事件线程上未处理的异常会结束整个进程
                XtraMessageBox.Show("串口接收数据时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 发送指定的命令
        /// </summary>
        /// <param name="sCommandToSend">发送的命令</param>
        /// <param name="nCount">发送命令的次数</param>
        /// <returns>返回为发送命令而收到的返回命令</returns>
        // 看板与温湿度两个线程共用 COM1：同时调用的须等前一次收发结束，否则回复混在一起
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public string GetReceiveCommand(string sCommandToSend, int nCount, int nDelayCount)
        {
            // The flag goes back to true in finally, so a parse or write exception does not
            // leave the port marked unavailable.
            isAvailable = false;
            try
            {
                byte[] byteReceived = new byte[] { };

                for (int i = 0; i < nCount; i++)                                                                // 发送和接收的次数
                {
                    // Clearing before each send keeps stale or unsolicited bytes from an earlier
                    // attempt from being taken as this attempt's reply.
                    bufferReceiveList.Clear();                                                                  // 清除收到的消息缓冲区

                    // Throws if a token is not valid hex, for example an empty token from two
                    // adjacent spaces; the exception leaves the method after finally restores
                    // isAvailable.
                    byte[] byteToSend = ConvertStepStringToHex(sCommandToSend, ' ');                            // 转换需要发送的字符串
                    oSerialPort.Write(byteToSend, 0, byteToSend.Length);                                        // 发送相应的字符

                    // Each pass without a complete reply sleeps 100 ms, so nDelayCount of 10 waits
                    // about one second per attempt before reading whatever has arrived.
                    for (int j = 0; j < nDelayCount; j++)                                                       // 延迟等待接受消息
                    {
                        // Only checks that each marker byte is present somewhere in the buffer,
                        // not its position or order.
                        if (bufferReceiveList.Contains((byte)0xAA) && bufferReceiveList.Contains((byte)0xCC) && bufferReceiveList.Contains((byte)0xDD))     // 消息检测
                        {
                            break;                                                                              // 收到消息跳出，（规则：array[0] = 0xAA, 0xCC, 0xDD）
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(100);                                                 // 未收到消息，则继续等待
                        }
                    }

                    // Snapshots the list even when the markers never arrived, so a partial reply
                    // is still returned.
                    byteReceived = new byte[bufferReceiveList.Count];
                    for (int j = 0; j < byteReceived.Length; j++)                                               // 本地接受所有信息，并返回
                    {
                        if (bufferReceiveList[j] != null)                                                       // 有消息收到，则读取，并返回
                        {
                            byteReceived[j] = (byte)bufferReceiveList[j];
                        }
                    }
                    // Any bytes at all end the retries; only a fully silent attempt leads to
                    // another send, up to nCount sends, and nCount of 0 returns an empty string.
                    if (byteReceived.Length > 0)                                                                // 如果收到反应，则返回
                    {
                        break;
                    }
                }

                // Leaves the shared buffer empty for the next caller.
                bufferReceiveList.Clear();                                                                  // 清除缓冲区

                return ConvertHexToStepString(byteReceived, " ");                                           // 返回收到的消息
            }
            finally
            {
                isAvailable = true;
            }
        }

        /// <summary>
        /// 将16进制的byte数组转换为字符串
        /// 消息转换
        /// </summary>
        private string ConvertHexToString(byte[] oByteList, int nStartIndex, int nConvertLength, int nReturnLength)
        {
            string sRtn = string.Empty;

            // The end index is inclusive and clamped to the last byte; with start 0 and length n
            // it covers all n bytes, and an empty array yields an end of -1, so the loop is
            // skipped.
            int nEndIndex = nStartIndex + nConvertLength;
            if (nEndIndex > oByteList.Length - 1)
            {
                nEndIndex = oByteList.Length - 1;
            }
            for (int i = nStartIndex; i <= nEndIndex; i++)
            {
                // Bytes are rendered as two uppercase hex digits, padded with a leading zero, so
                // 0x0A becomes "0A".
                string sTmp = Convert.ToString(oByteList[i], 16).ToUpper();
                if (sTmp.Length == 1)
                {
                    sTmp = "0" + sTmp;
                }
                sRtn += sTmp;
            }

            // Clamps the requested length so Substring never runs past the built string.
            if (nReturnLength > sRtn.Length)
            {
                nReturnLength = sRtn.Length;
            }

            return sRtn.Substring(0, nReturnLength);
        }

        /// <summary>
        /// 返回每个byte已分割的字符串
        /// </summary>
        private string ConvertHexToStepString(byte[] oByteList, string sStep)
        {
            StringBuilder sTmp = new StringBuilder("");

            if (oByteList != null)
            {
                // Asking for Length * 2 characters keeps every digit; for {0x0A, 0xFF} this gives
                // "0AFF".
                string sValue = ConvertHexToString(oByteList, 0, oByteList.Length, oByteList.Length * 2);
                for (int i = 0; i < sValue.Length; i++)
                {
                    // A separator goes before every even index except the first, so "0AFF" with "
                    // " becomes "0A FF".
                    if (i > 0 && i % 2 == 0)
                    {
                        sTmp.Append(sStep);
                    }
                    sTmp.Append(sValue.Substring(i, 1));
                }
            }

            return sTmp.ToString();
        }

        /// <summary>
        /// 将每个byte已分割的字符串转换为byte数组
        /// 消息转换
        /// </summary>
        private byte[] ConvertStepStringToHex(string sCommand, char cStep)
        {
            string[] splitCommand = sCommand.Split(cStep);                                                  // 相应串口的命令按分隔符分割
            byte[] byteToSend = new byte[splitCommand.Length];
            for (int i = 0; i < splitCommand.Length; i++) {
                // Each token is parsed as hex and narrowed to a byte; "AA 01 DD" becomes {0xAA,
                // 0x01, 0xDD}.
                byteToSend[i] = (byte)int.Parse(splitCommand[i], System.Globalization.NumberStyles.HexNumber);
            }
            return byteToSend;
        }

        #endregion
    }
}
