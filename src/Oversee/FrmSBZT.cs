/*
 * Lists the state of every work-station board and every temperature-humidity machine in one grid,
 * rebuilt once a second. Load fills the grid once, and Shown then starts a background loop. Each
 * second that loop posts OnTimeSetShowData to the UI thread with BeginInvoke, without waiting for
 * it. That method builds a fresh DataTable from the hash tables of the open GetMachinePinForm and
 * GetIcCardForm and rebinds the grid. The loop stops once the form is disposed.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using cn.com.wq.ashen.PortReceive;

namespace cn.com.wq.ashen.Oversee
{
    /// <summary>
    /// 设备状态界面：工位看板与温湿度机台的状态、读取时间与信息、最近的命令与回复，每秒刷新。
    /// 看板与机台取自隐藏的“获取大机看板品番”“获取IC卡号”窗体发布到 Com1Singleton 的同一哈希表；
    /// 直接从打开着的窗体读取，不经 Com1Singleton，以免本界面为显示空表而打开 COM1。
    /// </summary>
    public partial class FrmSBZT : Form
    {
        /// <summary>
        /// 定时刷新数据线程
        /// </summary>
        private Thread onTimeFreshShowDataThread = null;

        private delegate void OnTimeFreshShowDataDelegate();

        public FrmSBZT()
        {
            InitializeComponent();
        }

        #region 载入与刷新

        private void FrmSBZT_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;
            this.OnTimeSetShowData();
        }

        private void FrmSBZT_Shown(object sender, EventArgs e)
        {
            // Shown normally fires once; the null check still keeps a repeated event from starting
            // a second loop.
            if (onTimeFreshShowDataThread == null)
            {
                onTimeFreshShowDataThread = new Thread(this.OnTimeFreshShowData);
                //线程启动时，设定为后台线程。
                onTimeFreshShowDataThread.IsBackground = true;
                onTimeFreshShowDataThread.Start();
            }
        }

        /// <summary>
        /// 每秒把刷新交给界面线程，直到窗体释放
        /// </summary>
        protected void OnTimeFreshShowData()
        {
            // Built once outside the loop and reused on every tick.
            OnTimeFreshShowDataDelegate del = new OnTimeFreshShowDataDelegate(this.OnTimeSetShowData);
            while (!this.IsDisposed)
            {
                if (this.IsHandleCreated)
                {
                    try
                    {
                        // BeginInvoke returns at once, so a slow rebuild does not hold up this
                        // loop; rebuilds queue on the UI thread instead.
                        this.BeginInvoke(del);
                    }
                    catch (InvalidOperationException)
                    {
                        // 检查句柄之后窗体已关闭
                        return;
                    }
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 以各看板、机台当前的对象重建表格
        /// </summary>
        protected void OnTimeSetShowData()
        {
            DataTable oTable = new DataTable("machine_state");
            oTable.Columns.Add("类别");
            oTable.Columns.Add("编号", typeof(int));
            oTable.Columns.Add("名称");
            oTable.Columns.Add("状态");
            oTable.Columns.Add("本次读取时间", typeof(DateTime));
            oTable.Columns.Add("本次信息");
            oTable.Columns.Add("上次读取时间", typeof(DateTime));
            oTable.Columns.Add("上次信息");
            oTable.Columns.Add("发送命令");
            oTable.Columns.Add("接收回复");

            // OpenForms is searched by the form's Name; when that form is not open the lookup
            // yields null and its rows are simply absent.
            GetMachinePinForm oMachinePinForm = Application.OpenForms["GetMachinePinForm"] as GetMachinePinForm;
            if (oMachinePinForm != null)
            {
                // Iterating a copy of the values means entries the owning form adds during the
                // loop do not disturb the enumeration.
                foreach (GetMachinePinForm.MachinePin o in new ArrayList(oMachinePinForm.machinePinHashTable.Values))
                {
                    // Each machine object becomes one row, with values in the same order as the
                    // columns added above.
                    oTable.Rows.Add("工位看板", o.MachineId, o.MachineName, GetStateText(o.MachineState),
                        o.ThisTimeGetDate, o.ThisTimeGetInfo, o.LastTimeGetDate, o.LastTimeGetInfo, o.SendCommand, o.ReceiveCommand);
                }
            }
            GetIcCardForm oIcCardForm = Application.OpenForms["GetIcCardForm"] as GetIcCardForm;
            if (oIcCardForm != null)
            {
                foreach (GetIcCardForm.IcCard o in new ArrayList(oIcCardForm.icCardHashTable.Values))
                {
                    oTable.Rows.Add("温湿度机台", o.MachineId, o.MachineName, GetStateText(o.MachineState),
                        o.ThisTimeGetDate, o.ThisTimeGetInfo, o.LastTimeGetDate, o.LastTimeGetInfo, o.SendCommand, o.ReceiveCommand);
                }
            }
            // 哈希表无序，按类别与编号排列
            oTable.DefaultView.Sort = "类别,编号";
            // Binding a new table replaces the previous one each second; because 编号 is typed int,
            // the view orders 2 before 10 within each category.
            gridControl1.DataSource = oTable;
        }

        /// <summary>
        /// 状态：0正常，1错误
        /// </summary>
        private string GetStateText(int nMachineState)
        {
            // Only 0 counts as normal; any other value, such as 2 or -1, shows 错误.
            return nMachineState == 0 ? "正常" : "错误";
        }

        #endregion
    }
}
