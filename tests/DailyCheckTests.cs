using System;
using System.Data;
using cn.com.wq.ashen.basic.Helper;
using cn.com.wq.ashen.Main;
using Xunit;

namespace cn.com.wq.ashen.Tests
{
    /// <summary>
    /// 后台每日检查（FrmBackground.OnTimeSetShowData，厂别 SR）与 SqlHelper 的出错路径
    /// </summary>
    public class DailyCheckTests
    {
        #region 每日检查

        [Fact]
        public void OverdueMessageGetsReplyChildAndIsMarked()
        {
            // 73 小时前的未回复消息超期，71 小时前的不超期
            string sMachine = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                Db.Run("insert into gh_produce_message(gpm_d_post,gpm_t_machine,gpm_t_message,gpm_a_parent_id) values(?,?,'超期',0)", DateTime.Now.AddHours(-73), sMachine);
                Db.Run("insert into gh_produce_message(gpm_d_post,gpm_t_machine,gpm_t_message,gpm_a_parent_id) values(?,?,'未超期',0)", DateTime.Now.AddHours(-71), sMachine);

                // 库连不上：提示出错并返回 false，调用者不记当天，下次轮询重试
                FrmBackground oForm = new FrmBackground();
                typeof(FrmBackground).GetField("sLinkDB", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(oForm, "Provider=SQLOLEDB;Initial Catalog=no_such_db");
                object oResult = null;
                Assert.Equal(new[] { "每日检查系统消息时发生错误" }, Ui.Answer(null, () => oResult = Ui.Call(oForm, "OnTimeSetShowData")));
                Assert.Equal(false, oResult);

                Assert.Equal(true, Ui.Call(new FrmBackground(), "OnTimeSetShowData"));

                DataTable oRows = Db.Query("select gpm_a_id,gpm_t_message,gpm_a_parent_id,gpm_i_reply_state from gh_produce_message where gpm_t_machine = '" + sMachine + "' order by gpm_a_id");
                Assert.Equal(3, oRows.Rows.Count);
                Assert.Equal(1, oRows.Rows[0]["gpm_i_reply_state"]);
                Assert.Equal(DBNull.Value, oRows.Rows[1]["gpm_i_reply_state"]);
                Assert.Equal("回复超期", oRows.Rows[2]["gpm_t_message"]);
                Assert.Equal(oRows.Rows[0]["gpm_a_id"], oRows.Rows[2]["gpm_a_parent_id"]);
            }
            finally
            {
                Db.Run("delete from gh_produce_message where gpm_t_machine = ?", sMachine);
            }
        }

        [Fact]
        public void SameMessageReachesEachRecipientOnce()
        {
            string sMsg = "重复检查" + Guid.NewGuid().ToString("N");
            try
            {
                FrmBackground oForm = new FrmBackground();
                Ui.Call(oForm, "InsertUnRepeatMsg", sMsg, "甲");
                Ui.Call(oForm, "InsertUnRepeatMsg", sMsg, "甲");
                Ui.Call(oForm, "InsertUnRepeatMsg", sMsg, "乙");

                DataTable oRows = Db.Query("select gpm_t_machine from gh_produce_message where gpm_t_message = '" + sMsg + "' order by gpm_a_id");
                Assert.Equal(2, oRows.Rows.Count);
                Assert.Equal("乙", oRows.Rows[1]["gpm_t_machine"]);
            }
            finally
            {
                Db.Run("delete from gh_produce_message where gpm_t_message = ?", sMsg);
            }
        }

        [Fact]
        public void MaterialReadyDetailIsAnnouncedOnce()
        {
            // 此段周日不执行
            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
                return;
            string sPrincipal = "P" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                Db.Run("insert into gh_order_info(goi_a_id,goi_t_code,goi_da_order,goi_t_principal) values(990001,'SO-T',?,?)", DateTime.Now.AddDays(-2), sPrincipal);
                Db.Run("insert into gh_order_detail(god_a_id,goi_a_id,gpl_a_id,gpl_t_code,god_d_num,god_d_materialPrepare_time) values(990011,990001,990021,'T01',10,?)", DateTime.Now.AddDays(-1));
                string sMessages = "select gpm_t_message from gh_produce_message where gpm_t_machine = '" + sPrincipal + "'";

                Ui.Call(new FrmBackground(), "OnTimeSetShowData");
                Assert.Equal(1, Db.Query(sMessages).Rows.Count);
                Assert.Equal("Admin", Db.Query("select god_t_machinePlanConfirm_people from gh_order_detail where god_a_id = 990011").Rows[0][0]);

                // 去掉已发消息后再查：已标记的明细不再通知
                Db.Run("delete from gh_produce_message where gpm_t_machine = ?", sPrincipal);
                Ui.Call(new FrmBackground(), "OnTimeSetShowData");
                Assert.Equal(0, Db.Query(sMessages).Rows.Count);
            }
            finally
            {
                Db.Run("delete from gh_produce_message where gpm_t_machine = ?", sPrincipal);
                Db.Run("delete from gh_order_detail where god_a_id = 990011");
                Db.Run("delete from gh_order_info where goi_a_id = 990001");
            }
        }

        [Fact]
        public void PlantRlListsCodeInsideLongerCodeAndKeepsClothOverReceiptUnderItsRate()
        {
            // 此段周日不执行
            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
                return;
            string sCode = new Random().Next(100000, 1000000).ToString(), sShort = sCode.Substring(1);
            string sSupplier = "S" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                // 要做工艺单的两个品番，后一个是前一个的一部分
                Db.Run("insert into gh_order_info(goi_a_id,goi_t_code,goi_da_order) values(990101,'SO-T1','2020-01-01'),(990102,'SO-T2','2020-01-01')");
                Db.Run("insert into gh_order_detail(god_a_id,goi_a_id,gpl_a_id,gpl_t_code,gpl_t_series,god_t_order_type) values(990111,990101,990121,?,'内制','大货'),(990112,990102,990122,?,'内制','大货')", sCode, sShort);
                // 同一采购单的布与线各订 1000、入库 1010：超 1%，布在 1000～2000 的限 2% 以下不报，线照报
                Db.Run("insert into gh_provide_catalogue(gpc_a_id,gpc_t_name) values(990101,?)", sSupplier);
                Db.Run("insert into gh_stock_input(gsi_a_id,gpc_a_id,gsi_t_principal,gsi_da_purchase,gsi_i_close_state) values(990101,990101,?,?,0)", sSupplier, DateTime.Today.AddDays(-5));
                Db.Run("insert into gh_stock_detail(gsd_a_id,gsi_a_id,gmc_a_id,gmc_t_type,gsd_d_num,gsd_d_price) values(990111,990101,990121,'网布',1000,10),(990112,990101,990122,'绣线',1000,10)");
                Db.Run("insert into gh_material_income(gmi_a_id,gmi_da_income) values(990101,?)", DateTime.Now.AddDays(-1));
                Db.Run("insert into gh_material_incomedetail(gmi_a_id,gsi_a_id,gsd_a_id,gmc_a_id,gmid_d_num) values(990101,990101,990111,990121,1010),(990101,990101,990112,990122,1010)");

                FrmBackground oForm = new FrmBackground();
                typeof(FrmBackground).GetField("FactoryName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(oForm, "RL");
                Ui.Call(oForm, "OnTimeSetShowData");

                DataTable oTech = Db.Query("select gpm_t_message from gh_produce_message where gpm_t_machine = '周明' and gpm_t_message like '%" + sCode + "%'");
                Assert.Contains(" " + sShort + " ", " " + oTech.Rows[0][0]);
                DataTable oOver = Db.Query("select gpm_t_message from gh_produce_message where gpm_t_machine = '" + sSupplier + "'");
                Assert.Equal(1, oOver.Rows.Count);
                Assert.Contains("绣线", oOver.Rows[0][0].ToString());
            }
            finally
            {
                Db.Run("delete from gh_produce_message where gpm_t_message like ? or gpm_t_message like ?", "%" + sCode + "%", "%" + sSupplier + "%");
                Db.Run("delete from gh_order_info where goi_a_id in (990101,990102)");
                Db.Run("delete from gh_order_detail where god_a_id in (990111,990112)");
                Db.Run("delete from gh_provide_catalogue where gpc_a_id = 990101");
                Db.Run("delete from gh_stock_input where gsi_a_id = 990101");
                Db.Run("delete from gh_stock_detail where gsd_a_id in (990111,990112)");
                Db.Run("delete from gh_material_income where gmi_a_id = 990101");
                Db.Run("delete from gh_material_incomedetail where gmi_a_id = 990101");
            }
        }

        #endregion

        #region SqlHelper 出错路径

        [Fact]
        public void BadStatementThrowsToCallerAndCloseClosesConnection()
        {
            SqlHelper oSqlHelper = new SqlHelper(Db.Barcx);
            oSqlHelper.Open();
            Assert.ThrowsAny<Exception>(() => oSqlHelper.Execute("select no_such_column from gh_produce_message", new DataSet(), "Bad"));
            oSqlHelper.Close();

            object oConnection = typeof(SqlHelper).GetField("oConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(oSqlHelper);
            Assert.Equal(ConnectionState.Closed, oConnection.GetType().GetProperty("State").GetValue(oConnection));
        }

        #endregion
    }
}
