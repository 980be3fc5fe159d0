// 替身：代替 System.IO.Ports.SerialPort（及其 DataReceived 事件的委托与参数类）。
// Mono 的串口从不触发 DataReceived，设置 ReceivedBytesThreshold 会抛出 NotImplementedException，
// 也打不开伪终端。此类把端口名当作路径打开（如运行目录下 socat 建立的链接 COM1），
// 在后台线程读取，等待的字节数达到 ReceivedBytesThreshold 时触发 DataReceived。
using System.Collections.Generic;
using System.Threading;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort
    {
        #region 变量

        private string sPortName = "COM1";
        private FileStream oReadStream;                             // 读端（后台线程独占）
        private FileStream oWriteStream;                            // 写端
        private Queue<byte> oReceivedQueue = new Queue<byte>();     // 已收到、尚未读取的字节

        #endregion

        #region 构造

        public SerialPort()
        {
        }

        public SerialPort(string sPortName)
        {
            this.sPortName = sPortName;
        }

        #endregion

        #region 属性（伪终端为 raw 模式，线路参数只作记录）

        public int BaudRate { get; set; } = 9600;

        public Parity Parity { get; set; } = Parity.None;

        public int DataBits { get; set; } = 8;

        public StopBits StopBits { get; set; } = StopBits.One;

        public int ReceivedBytesThreshold { get; set; } = 1;

        public bool IsOpen
        {
            get { return oReadStream != null; }
        }

        public int BytesToRead
        {
            get { lock (oReceivedQueue) { return oReceivedQueue.Count; } }
        }

        public event SerialDataReceivedEventHandler DataReceived;

        #endregion

        #region 方法

        /// <summary>
        /// 打开端口名所指的文件（相对路径按当前目录解析）并启动接收线程。
        /// 缓冲区大小取 1：否则 Mono 的 FileStream 在伪终端上会先读回自己写出的字节。
        /// </summary>
        public void Open()
        {
            oWriteStream = new FileStream(sPortName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            oReadStream = new FileStream(sPortName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            Thread oReceiveThread = new Thread(ReceiveLoop);
            oReceiveThread.IsBackground = true;
            oReceiveThread.Start();
        }

        public int ReadByte()
        {
            lock (oReceivedQueue) { return oReceivedQueue.Dequeue(); }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            oWriteStream.Write(buffer, offset, count);
            oWriteStream.Flush();
        }

        /// <summary>
        /// 接收线程：阻塞读取，收到的字节入队，够数时触发 DataReceived（与真串口一样不在界面线程上）
        /// </summary>
        private void ReceiveLoop()
        {
            byte[] buffer = new byte[256];
            int nRead;
            while ((nRead = oReadStream.Read(buffer, 0, buffer.Length)) > 0)
            {
                lock (oReceivedQueue)
                {
                    for (int i = 0; i < nRead; i++)
                    {
                        oReceivedQueue.Enqueue(buffer[i]);
                    }
                }
                if (DataReceived != null && BytesToRead >= ReceivedBytesThreshold)
                {
                    DataReceived(this, new SerialDataReceivedEventArgs());
                }
            }
        }

        #endregion
    }
}
