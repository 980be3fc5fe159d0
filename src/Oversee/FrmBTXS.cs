/*
 * Shows sixteen concentration readings as linear bar gauges and keeps them current. On load it
 * reads per-bar upper and lower percentages from the setup_value table and splits 32 state
 * indicators at those points, 16 at the upper values and 16 at the lower ones. Once the form is
 * shown, a background thread asks the UI thread once a second to read the newest current_data row
 * and set the sixteen scale values. Each value change then rewrites the matching layout caption.
 * Split points and readings are stored as fractions and multiplied by 100 before use, so
 * everything on screen works on a 0 to 100 scale.
 */
namespace cn.com.wq.ashen.Oversee {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraGauges.Win;
    using DevExpress.XtraGauges.Core.Base;
    using DevExpress.XtraGauges.Core.Model;
    using DevExpress.XtraGauges.Win.Gauges.Linear;
    using DevExpress.XtraGauges.Core.Drawing;
    using cn.com.wq.ashen.basic.Helper;
    using System.Configuration;
    using System.Threading;
    using System.Collections;

    /// <summary>
    /// 棒图显示界面
    /// </summary>
    public partial class FrmBTXS : Form {
        /// <summary>
        /// 定时刷新数据线程
        /// </summary>
        private Thread onTimeFreshShowDataThread = null;

        /// <summary>
        /// Designer-owned container; Dispose releases it along with the components registered in
        /// it.
        /// </summary>
        private IContainer components = null;
        private Panel panel1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private GaugeControl gaugeControl1;
        private LinearGauge linearGauge1;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent1;
        private LinearScaleComponent linearScaleComponent1;
        private LayoutControlItem layoutControlItem1;
        private GaugeControl gaugeControl5;
        private LinearGauge linearGauge5;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent5;
        private LinearScaleComponent linearScaleComponent9;
        private GaugeControl gaugeControl4;
        private LinearGauge linearGauge4;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent4;
        private LinearScaleComponent linearScaleComponent7;
        private GaugeControl gaugeControl3;
        private LinearGauge linearGauge3;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent3;
        private LinearScaleComponent linearScaleComponent5;
        private GaugeControl gaugeControl2;
        private LinearGauge linearGauge2;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent2;
        private LinearScaleComponent linearScaleComponent3;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private GaugeControl gaugeControl6;
        private LinearGauge linearGauge6;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent6;
        private LinearScaleComponent linearScaleComponent11;
        private LayoutControlItem layoutControlItem6;
        private GaugeControl gaugeControl9;
        private LinearGauge linearGauge9;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent9;
        private LinearScaleComponent linearScaleComponent17;
        private GaugeControl gaugeControl8;
        private LinearGauge linearGauge8;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent8;
        private LinearScaleComponent linearScaleComponent15;
        private GaugeControl gaugeControl7;
        private LinearGauge linearGauge7;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent7;
        private LinearScaleComponent linearScaleComponent13;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private GaugeControl gaugeControl10;
        private LinearGauge linearGauge10;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent10;
        private LinearScaleComponent linearScaleComponent4;
        private LayoutControlItem layoutControlItem10;
        private GaugeControl gaugeControl11;
        private LinearGauge linearGauge11;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent11;
        private LinearScaleComponent linearScaleComponent20;
        private LayoutControlItem layoutControlItem11;
        private GaugeControl gaugeControl12;
        private LinearGauge linearGauge12;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent12;
        private LinearScaleComponent linearScaleComponent2;
        private LayoutControlItem layoutControlItem12;
        private GaugeControl gaugeControl16;
        private LinearGauge linearGauge16;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent16;
        private LinearScaleComponent linearScaleComponent19;
        private GaugeControl gaugeControl15;
        private LinearGauge linearGauge15;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent15;
        private LinearScaleComponent linearScaleComponent16;
        private GaugeControl gaugeControl14;
        private LinearGauge linearGauge14;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent14;
        private LinearScaleComponent linearScaleComponent12;
        private GaugeControl gaugeControl13;
        private LinearGauge linearGauge13;
        private LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent13;
        private LinearScaleComponent linearScaleComponent8;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        /// <summary>
        /// OnLoad uses these 32 indicators in two groups of 16. Indicators 1 and 3 to 17 take the
        /// upper percentages, and 2 and 18 to 32 take the lower ones. The list order built there,
        /// not the field numbering, decides which value lands on which indicator.
        /// </summary>
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent1;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent2;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent3;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent4;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent5;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent6;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent7;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent8;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent9;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent10;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent11;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent12;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent13;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent14;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent15;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent16;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent17;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent18;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent19;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent20;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent21;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent22;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent23;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent24;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent25;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent26;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent27;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent28;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent29;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent30;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent31;
        private LinearScaleStateIndicatorComponent linearScaleStateIndicatorComponent32;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent1;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent2;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent3;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent4;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent5;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent6;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent7;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent8;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent9;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent10;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent11;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent12;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent13;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent14;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent15;
        private LinearScaleRangeBarComponent linearScaleRangeBarComponent16;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmBTXS"/> class.
        /// </summary>
        public FrmBTXS() {
            // Builds every designer field used below. OnLoad and the refresh thread both read
            // these fields, so they must exist before Load fires.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the FrmBTXS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FrmBTXS_Load(object sender, EventArgs e) {
            // Keeps the designer from running the settings query when it loads the form for
            // editing.
            if (this.DesignMode) {
                return;
            }
            // Calls the parameterless virtual OnLoad below, which is a separate overload from
            // Form.OnLoad(EventArgs). A subclass can replace the setup read without touching the
            // Load event.
            this.OnLoad();
        }

        /// <summary>
        /// 读取各棒图上下限，设定指示灯的分界
        /// </summary>
        protected virtual void OnLoad() {
            // The connection string is looked up by name in the application config. If the entry
            // is missing, the indexer returns null and the ConnectionString access throws before
            // the try block, so no error box is shown.
            SqlHelper sh = new SqlHelper(ConfigurationManager.ConnectionStrings["cn.com.wq.ashen.Properties.Settings.ConnectionString"].ConnectionString);
            try {
                // Values are stored boxed as float, in column order 1 to 16. SetStateStartValue
                // later unboxes them with a float cast.
                ArrayList maxList = new ArrayList();
                ArrayList minList = new ArrayList();
                //读取控件状态量白色条上下限百分数
                string sqlStr = "select id, percent_min1, percent_min2, percent_min3, percent_min4, percent_min5, percent_min6, percent_min7, percent_min8, percent_min9, percent_min10, percent_min11, percent_min12, percent_min13, percent_min14, percent_min15, percent_min16, percent_max1, percent_max2, percent_max3, percent_max4, percent_max5, percent_max6, percent_max7, percent_max8, percent_max9, percent_max10, percent_max11, percent_max12, percent_max13, percent_max14, percent_max15, percent_max16 from setup_value";
                DataSet ds = new DataSet();
                // Opened here and closed in finally, whether the query succeeds or throws.
                sh.Open();
                sh.Execute(sqlStr, ds, "set_value");
                // Only the first row is used. With no rows both lists stay empty,
                // SetStateStartValue does nothing, and the indicators keep their designer split
                // points.
                if (ds.Tables["set_value"].Rows.Count > 0) {
                    for (int i = 1; i <= 16; i++) {
                        // The (float) cast unboxes the cell, so the column must come back as a
                        // single-precision value. A double or decimal cell throws
                        // InvalidCastException and ends up in the catch. A stored 0.8 becomes 80.
                        maxList.Add(100 * (float)ds.Tables["set_value"].Rows[0]["percent_max" + i.ToString()]);
                        minList.Add(100 * (float)ds.Tables["set_value"].Rows[0]["percent_min" + i.ToString()]);
                    }
                }
                // Position i in this list receives maxList[i], that is percent_max(i+1). Indicator
                // 2 is left out here because it heads the lower-limit list.
                ArrayList stateControlList1 = new ArrayList();
                stateControlList1.Add(this.linearScaleStateIndicatorComponent1);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent3);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent4);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent5);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent6);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent7);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent8);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent9);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent10);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent11);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent12);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent13);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent14);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent15);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent16);
                stateControlList1.Add(this.linearScaleStateIndicatorComponent17);
                // The lower limits are paired the same way: position i gets percent_min(i+1). Both
                // lists hold 16 entries to match the 16 values read above.
                ArrayList stateControlList2 = new ArrayList();
                stateControlList2.Add(this.linearScaleStateIndicatorComponent2);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent18);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent19);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent20);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent21);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent22);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent23);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent24);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent25);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent26);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent27);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent28);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent29);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent30);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent31);
                stateControlList2.Add(this.linearScaleStateIndicatorComponent32);
                // Runs during Load, before Shown starts the refresh thread, so the split points
                // are in place before the first tick sets any value.
                this.SetStateStartValue(maxList, stateControlList1);
                this.SetStateStartValue(minList, stateControlList2);
            } catch (Exception ex) {
                // The box is shown on the UI thread during Load. The exception is then rethrown,
                // so the failure still leaves the Load handler once the user dismisses the box.
                XtraMessageBox.Show("棒图初始化时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            } finally {
                // Runs after the box and before the rethrow leaves the method, so the connection
                // is released on both the success and the failure path.
                sh.Close();
            }
        }

        /// <summary>
        /// Splits each indicator's range at one percentage: state 0 covers 0 up to the value and
        /// state 1 covers the rest up to 100. Entry i of startValueList goes to entry i of
        /// stateControlList, so the indicator list must be at least as long as the value list, and
        /// each indicator must hold at least two states. Example: a value of 80 gives state 0 from
        /// 0 with length 80, and state 1 from 80 with length 20, ending at 100.
        /// </summary>
        private void SetStateStartValue(ArrayList startValueList, ArrayList stateControlList) {
            for (int i = 0; i < startValueList.Count; i++) {
                float startValue = (float)startValueList[i];
                BaseReadOnlyList<IIndicatorState> states = ((LinearScaleStateIndicatorComponent)stateControlList[i]).States;
                // The two intervals meet exactly at startValue, leaving no gap or overlap on the 0
                // to 100 scale.
                states[0].StartValue = 0;
                states[0].IntervalLength = startValue;
                states[1].StartValue = startValue;
                states[1].IntervalLength = 100 - startValue;
            }
        }

        /// <summary>
        /// Handles the Shown event of the FrmBTXS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FrmBTXS_Shown(object sender, EventArgs e) {
            // The null check keeps the form to a single refresh thread even if this handler runs
            // more than once.
            if (onTimeFreshShowDataThread == null) {
                // The thread runs OnTimeFreshShowData, which marshals each refresh back to the UI
                // thread.
                onTimeFreshShowDataThread = new Thread(this.OnTimeFreshShowData);
                //线程启动时，设定为后台线程。
                onTimeFreshShowDataThread.IsBackground = true;
                // Started only after the form is shown, so the window handle normally exists by
                // the first pass of the loop.
                onTimeFreshShowDataThread.Start();
            }
        }

        /// <summary>
        /// 刷新线程：每秒在界面线程上刷新一次读数
        /// </summary>
        protected void OnTimeFreshShowData() {
            // One delegate wrapping OnTimeSetShowData is built once and reused for every Invoke.
            OnTimeFreshShowDataDelegate del = new OnTimeFreshShowDataDelegate(this.OnTimeSetShowData);
            // The loop ends once the form is disposed, so a closed form's thread does not keep
            // running.
            while (!this.IsDisposed) {
                // Invoke needs a window handle, so nothing is run until one exists.
                if (this.IsHandleCreated) {
                    // This runs the refresh on the UI thread and waits for it, error box included,
                    // so refreshes never pile up. The one-second sleep counts from the end of the
                    // refresh.
                    try {
                        // ObjectDisposedException derives from InvalidOperationException. If
                        // Invoke raises it because the form was disposed between the check and
                        // this call, it is caught below as well.
                        this.Invoke(del);
                    } catch (InvalidOperationException) {
                        // 检查句柄之后窗体已关闭
                        return;
                    }
                    Thread.Sleep(1000);
                } else
                    Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 读取最新读数并显示在各棒图上
        /// </summary>
        protected void OnTimeSetShowData() {
            // This runs on the UI thread through Invoke, so setting gauge values directly
            // below is allowed. A new connection is opened and closed on every tick.
            SqlHelper sh = new SqlHelper(ConfigurationManager.ConnectionStrings["cn.com.wq.ashen.Properties.Settings.ConnectionString"].ConnectionString);
            try {
                // Execute is asked to put the result into a table named current_num. The code
                // below reaches that table as Tables[0] on this fresh DataSet.
                DataSet ds = new DataSet();
                //读取当前读数
                string sqlStr = "select top 1 percent_1,percent_2,percent_3,percent_4,percent_5,percent_6,percent_7,percent_8,percent_9,percent_10,percent_11,percent_12,percent_13,percent_14,percent_15,percent_16 from current_data order by id desc";
                sh.Open();
                sh.Execute(sqlStr, ds, "current_num");
                // With no rows nothing is assigned, and every gauge keeps the value from the last
                // successful tick.
                if (ds.Tables[0].Rows.Count > 0) {
                    // Each fraction is multiplied by 100, so 0.1234 shows as 12.34 on the bar. The
                    // scale component numbers are not in column order: percent_10 goes to
                    // linearScaleComponent4 and percent_12 to linearScaleComponent2. Each pairing
                    // must match the ValueChanged handler that writes caption n, or a reading
                    // would appear under the wrong label. As in OnLoad, each cell must unbox as
                    // float.
                    linearScaleComponent1.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_1"];
                    linearScaleComponent3.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_2"];
                    linearScaleComponent5.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_3"];
                    linearScaleComponent7.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_4"];
                    linearScaleComponent9.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_5"];
                    linearScaleComponent11.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_6"];
                    linearScaleComponent13.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_7"];
                    linearScaleComponent15.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_8"];
                    linearScaleComponent17.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_9"];
                    linearScaleComponent4.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_10"];
                    linearScaleComponent20.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_11"];
                    linearScaleComponent2.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_12"];
                    linearScaleComponent8.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_13"];
                    linearScaleComponent12.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_14"];
                    linearScaleComponent16.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_15"];
                    linearScaleComponent19.Value = 100 * (float)ds.Tables[0].Rows[0]["percent_16"];
                }
            } catch (Exception) {
                // Not rethrown: the next refresh tries again, and an exception here would reach
                // the refresh thread and end the process.
                XtraMessageBox.Show("棒图刷新时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                // Also runs after the error box, so a failing tick does not keep its connection
                // open into the next one.
                sh.Close();
            }
        }

        /// <summary>
        /// Setting Value in OnTimeSetShowData raises this handler on the UI thread. F2 rounds to
        /// two decimals with the current culture's separator, so 12.3 shows as 浓度1: 12.30%.
        /// </summary>
        private void linearScaleComponent1_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem1.Text = "浓度1: " + linearScaleComponent1.Value.ToString("F2") + "%";
        }

        /// <summary>
        /// Each handler below follows the same pattern. The caption number follows the percent
        /// column, not the scale component's own number.
        /// </summary>
        private void linearScaleComponent3_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem2.Text = "浓度2: " + linearScaleComponent3.Value.ToString("F2") + "%";
        }

        private void linearScaleComponent5_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem3.Text = "浓度3: " + linearScaleComponent5.Value.ToString("F2") + "%";
        }

        private void linearScaleComponent7_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem4.Text = "浓度4: " + linearScaleComponent7.Value.ToString("F2") + "%";
        }

        private void linearScaleComponent9_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem5.Text = "浓度5: " + linearScaleComponent9.Value.ToString("F2") + "%";
        }

        private void linearScaleComponent11_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem6.Text = "浓度6: " + linearScaleComponent11.Value.ToString("F2") + "%";
        }

        private void linearScaleComponent13_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem7.Text = "浓度7: " + linearScaleComponent13.Value.ToString("F2") + "%";
        }

        private void linearScaleComponent15_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem8.Text = "浓度8: " + linearScaleComponent15.Value.ToString("F2") + "%";
        }

        private void linearScaleComponent17_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem9.Text = "浓度9: " + linearScaleComponent17.Value.ToString("F2") + "%";
        }

        /// <summary>
        /// linearScaleComponent4 carries percent_10, hence caption 10 here.
        /// </summary>
        private void linearScaleComponent4_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem10.Text = "浓度10: " + linearScaleComponent4.Value.ToString("F2") + "%";
        }

        /// <summary>
        /// linearScaleComponent20 carries percent_11.
        /// </summary>
        private void linearScaleComponent20_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem11.Text = "浓度11: " + linearScaleComponent20.Value.ToString("F2") + "%";
        }

        /// <summary>
        /// linearScaleComponent2 carries percent_12. The remaining handlers pair percent_13 to
        /// percent_16 through components 8, 12, 16 and 19 in that order.
        /// </summary>
        private void linearScaleComponent2_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem12.Text = "浓度12: " + linearScaleComponent2.Value.ToString("F2") + "%";
        }

        private void linearScaleComponent8_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem13.Text = "浓度13: " + linearScaleComponent8.Value.ToString("F2") + "%";
        }

        private void linearScaleComponent12_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem14.Text = "浓度14: " + linearScaleComponent12.Value.ToString("F2") + "%";
        }

        private void linearScaleComponent16_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem15.Text = "浓度15: " + linearScaleComponent16.Value.ToString("F2") + "%";
        }

        /// <summary>
        /// Last of the sixteen. Adding a bar means adding a column to both queries, a scale
        /// assignment, a handler and indicator entries in both OnLoad lists.
        /// </summary>
        private void linearScaleComponent19_ValueChanged(object sender, EventArgs e) {
            this.layoutControlItem16.Text = "浓度16: " + linearScaleComponent19.Value.ToString("F2") + "%";
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only the designer container is released here. The refresh thread is not stopped
            // explicitly: it leaves its loop once IsDisposed is true, or returns when Invoke
            // throws InvalidOperationException.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // After base disposal, IsDisposed reports true, which the refresh loop checks on each
            // pass.
            base.Dispose(disposing);
        }
    }
}
