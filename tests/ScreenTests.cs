/*
 * Drives six screen forms against the data database. Each test seeds or clears rows, builds a
 * form, and runs its load and refresh handlers by hand through Ui.Call. It then reads the chart,
 * grid or indicator the form filled and compares it with what was seeded. Seeded rows are deleted
 * in finally, and setup_value is snapshotted first and put back by Restore. The error-path test
 * also relies on Ui.Answer to close the message box that the failing save raises.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGrid;
using cn.com.wq.ashen.Oversee;
using cn.com.wq.ashen.PortReceive;
using cn.com.wq.ashen.Setup;
using Xunit;

namespace cn.com.wq.ashen.Tests
{
    /// <summary>
    /// 参数设定、企业简介、瞬时曲线、设备状态、历史趋势、历史数据六个画面（data 库）
    /// </summary>
    public class ScreenTests
    {
        #region 各画面

        [Fact]
        public void InstantCurvesEndAtNewestCurrentRowInPercent()
        {
            // Every percent column is 0.25, so whichever series is checked, its newest point must
            // read 25 once the form scales to percent.
            int nId = Seed("data.current_data", 0.25f);
            try
            {
                FrmSSQX oForm = new FrmSSQX();
                // Load runs first so the chart exists before the timer handler is called directly,
                // instead of waiting for the form's own timer.
                Ui.Call(oForm, "FrmSSQX_Load", oForm, EventArgs.Empty);
                Ui.Call(oForm, "OnTimeSetShowData");
                AssertNewestPoint(oForm, nId, 25);
            }
            finally
            {
                // Deleting by the returned id removes only this test's row, even when an assertion
                // failed.
                Db.Run("delete from data.current_data where id = ?", nId);
            }
        }

        [Fact]
        public void TrendCurvesEndAtNewestHistoryRow()
        {
            int nId = Seed("data.history_data", 0.5f);
            try
            {
                FrmLSQS oForm = new FrmLSQS();
                Ui.Call(oForm, "OnLoad");
                AssertNewestPoint(oForm, nId, 50);
            }
            finally
            {
                Db.Run("delete from data.history_data where id = ?", nId);
            }
        }

        [Fact]
        public void HistoryGridListsNewestFirst()
        {
            // Seeded in this order, nNew gets the larger id, so a newest-first grid must put nNew
            // in row 0.
            int nOld = Seed("data.history_data", 0.1f);
            int nNew = Seed("data.history_data", 0.2f);
            try
            {
                FrmLSSJ oForm = new FrmLSSJ();
                Ui.Call(oForm, "OnLoad");
                DataTable oTable = (DataTable)((GridControl)oForm.Controls["gridControl1"]).DataSource;
                Assert.Equal(nNew, oTable.Rows[0]["id"]);
                Assert.Equal(nOld, oTable.Rows[1]["id"]);
            }
            finally
            {
                Db.Run("delete from data.history_data where id in (?,?)", nOld, nNew);
            }
        }

        [Fact]
        public void DeviceStateListsBoardsAndMachinesOfTheOpenPortForms()
        {
            // The test subclasses skip OnLoad, so showing them opens no port and touches no
            // database. They still appear in Application.OpenForms, where FrmSBZT looks for them.
            TestPinForm oPinForm = new TestPinForm();
            TestIcCardForm oIcCardForm = new TestIcCardForm();
            GetMachinePinForm.MachinePin oPin = new GetMachinePinForm.MachinePin();
            oPin.MachineName = "测试看板";
            oPin.MachineState = 1;
            oPin.SendCommand = "1A AA 35 01 30 CC DD";
            oPinForm.machinePinHashTable["测试看板"] = oPin;
            GetIcCardForm.IcCard oCard = new GetIcCardForm.IcCard();
            oCard.MachineName = "测试机台";
            oCard.ThisTimeGetInfo = "45%";
            oIcCardForm.icCardHashTable["测试机台"] = oCard;
            try
            {
                oPinForm.Show();
                oIcCardForm.Show();
                FrmSBZT oForm = new FrmSBZT();
                Ui.Call(oForm, "OnTimeSetShowData");
                DataTable oTable = (DataTable)((GridControl)oForm.Controls["gridControl1"]).DataSource;
                // Rows are looked up by the same name used as the hash table key, through the 名称
                // column.
                Assert.Equal("错误", oTable.Select("名称 = '测试看板'")[0]["状态"]);
                Assert.Equal("1A AA 35 01 30 CC DD", oTable.Select("名称 = '测试看板'")[0]["发送命令"]);
                Assert.Equal("45%", oTable.Select("名称 = '测试机台'")[0]["本次信息"]);
            }
            finally
            {
                oPinForm.Dispose();
                oIcCardForm.Dispose();
            }
        }

        [Fact]
        public void SavedSetupIsWhatTheBarScreenReadsAndSavingTwiceKeepsOneRow()
        {
            // The whole table is kept before clearing so Restore can put the original rows back in
            // finally.
            DataTable oBefore = Db.Query("select * from data.setup_value");
            Db.Run("delete from data.setup_value");
            try
            {
                FrmCSSD oForm = new FrmCSSD();
                Ui.Call(oForm, "OnLoad");
                // The table was emptied, yet row 0 exists, so the grid row comes from the form's
                // load. percent_min1, which the test never sets, is later expected to be 0.2 from
                // that same row.
                DataRow dr = ((DataTable)((GridControl)oForm.Controls["gridControl1"]).DataSource).Rows[0];
                dr["percent_max1"] = 0.9f;
                Ui.Call(oForm, "Save");
                dr["max_value"] = 2000;
                // The second Save on the same row must update rather than insert, which the row
                // count of 1 checks.
                Ui.Call(oForm, "Save");

                DataTable oAfter = Db.Query("select max_value,percent_min1 from data.setup_value");
                Assert.Equal(1, oAfter.Rows.Count);
                Assert.Equal(2000m, oAfter.Rows[0]["max_value"]);
                Assert.Equal(0.2f, oAfter.Rows[0]["percent_min1"]);
                // 棒图显示读到的上限：浓度1 的上限指示灯在 90 处换形
                FrmBTXS oBar = new FrmBTXS();
                Ui.Call(oBar, "OnLoad");
                // The indicator component is a private field, so it is read by reflection.
                // States[1] starts at percent_max1 scaled to percent, so 0.9 becomes 90.
                LinearScaleStateIndicatorComponent oLamp = (LinearScaleStateIndicatorComponent)typeof(FrmBTXS).GetField("linearScaleStateIndicatorComponent1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oBar);
                Assert.Equal(90f, oLamp.States[1].StartValue, 3);
            }
            finally
            {
                Restore(oBefore);
            }
        }

        [Fact]
        public void ProfileShowsReadOnlyPictureFromResources()
        {
            // The form is only constructed, never shown, so the picture and its read-only flag
            // must already be set by the constructor.
            PictureEdit oPicture = (PictureEdit)new FrmQYJJ().Controls["pictureEdit1"];
            Assert.IsType<Bitmap>(oPicture.EditValue);
            Assert.True(oPicture.Properties.ReadOnly);
        }

        #endregion

        #region 共同的出错路径

        [Fact]
        public void FailingQueryShowsMessageAndReachesCaller()
        {
            // decimal(18,4) 放不下的满量程值：插入被数据库拒绝，表不变
            DataTable oBefore = Db.Query("select * from data.setup_value");
            // With the table empty, Save must insert, and it is that insert the database rejects.
            Db.Run("delete from data.setup_value");
            try
            {
                FrmCSSD oForm = new FrmCSSD();
                Ui.Call(oForm, "OnLoad");
                ((DataTable)((GridControl)oForm.Controls["gridControl1"]).DataSource).Rows[0]["max_value"] = 1e15m;
                Exception oError = null;
                // Answer closes the message box so Save can go on. Record.Exception then catches
                // what Save rethrows, showing the error reaches the caller after the box.
                List<string> texts = Ui.Answer(null, delegate { oError = Record.Exception(() => Ui.Call(oForm, "Save")); });

                Assert.Contains("max_value", oError.Message);
                Assert.Equal(new[] { "参数保存时发生错误" }, texts);
                Assert.Equal(0, Db.Query("select id from data.setup_value").Rows.Count);
            }
            finally
            {
                Restore(oBefore);
            }
        }

        #endregion

        #region 辅助

        /// <summary>
        /// 不载入的看板、IC卡窗体：不连数据库、不开 COM1，只为在 OpenForms 中带着测试对象
        /// </summary>
        private class TestPinForm : GetMachinePinForm
        {
            /// <summary>
            /// An empty override keeps the base load from running when Show is called.
            /// </summary>
            protected override void OnLoad(EventArgs e)
            {
            }
        }

        private class TestIcCardForm : GetIcCardForm
        {
            protected override void OnLoad(EventArgs e)
            {
            }
        }

        /// <summary>
        /// Checks the last point of series 15, the sixteenth and last curve. Its argument must be
        /// the row id and its value the percent, compared to three decimals.
        /// </summary>
        private static void AssertNewestPoint(Form oForm, int nId, double dPercent)
        {
            ChartControl oChart = (ChartControl)oForm.Controls["chartControl1"];
            Assert.Equal(16, oChart.Series.Count);
            SeriesPoint oPoint = oChart.Series[15].Points[oChart.Series[15].Points.Count - 1];
            Assert.Equal(nId, oPoint.Argument);
            Assert.Equal(dPercent, oPoint.Values[0], 3);
        }

        /// <summary>
        /// 种入一行读数，percent_1～16 都为 fPercent，返回其 id
        /// </summary>
        private static int Seed(string sTable, float fPercent)
        {
            // Builds percent_1 to percent_16 with one placeholder each; after one pass the strings
            // are "percent_1,percent_2" and "?,?".
            string sColumns = "percent_1", sValues = "?";
            for (int i = 2; i <= 16; i++)
            {
                sColumns += ",percent_" + i;
                sValues += ",?";
            }
            object[] oValues = new object[16];
            for (int i = 0; i < 16; i++)
            {
                oValues[i] = fPercent;
            }
            Db.Run("insert into " + sTable + "(" + sColumns + ") values(" + sValues + ")", oValues);
            // The largest id is taken to be the row just inserted, which holds because Ui.cs makes
            // the tests run one at a time.
            return Convert.ToInt32(Db.Query("select max(id) from " + sTable).Rows[0][0]);
        }

        /// <summary>
        /// setup_value 恢复为测试前的行
        /// </summary>
        private static void Restore(DataTable oBefore)
        {
            // Clearing first keeps restored rows from being duplicated; an empty snapshot simply
            // leaves the table empty.
            Db.Run("delete from data.setup_value");
            foreach (DataRow dr in oBefore.Rows)
            {
                // The first column is taken as id and written explicitly so restored rows keep
                // their ids. The column list comes out the same for every row and follows
                // ItemArray order.
                string sColumns = "id", sValues = "?";
                for (int i = 1; i < oBefore.Columns.Count; i++)
                {
                    sColumns += "," + oBefore.Columns[i].ColumnName;
                    sValues += ",?";
                }
                Db.Run("insert into data.setup_value(" + sColumns + ") values(" + sValues + ")", dr.ItemArray);
            }
        }

        #endregion
    }
}
