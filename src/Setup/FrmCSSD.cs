/*
 * Loads the single setup_value parameter row into a grid for editing and writes it back on Save.
 * Load reads the 33 columns named by GetColumns. When the table is empty, Load adds one default
 * row and sets isNew, so the next Save inserts instead of updating. Save sends the first row's
 * values as positional parameters, relying on the row's column order matching GetColumns. Each
 * step opens and closes its own SqlHelper connection, and errors show a message before being
 * rethrown to the caller.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using cn.com.wq.ashen.basic.Helper;

namespace cn.com.wq.ashen.Setup
{
    /// <summary>
    /// 参数设定界面：编辑 setup_value 的满量程读数 max_value 与浓度1～16 的下限、上限（小数，0.85 即 85%），
    /// 保存后由“棒图显示”与“接受串口数据”在打开时读取（两者都只读第一行）
    /// </summary>
    public partial class FrmCSSD : Form
    {
        private DataTable oSetupTable;                                                                      // 参数表
        /// <summary>
        /// Cleared only after a successful save, so later saves update the row that was just
        /// inserted.
        /// </summary>
        private bool isNew = false;                                                                         // setup_value 为空，保存时插入

        public FrmCSSD()
        {
            InitializeComponent();
        }

        #region 载入

        private void FrmCSSD_Load(object sender, EventArgs e)
        {
            // Skips the database read when the form is hosted in the designer.
            if (this.DesignMode)
                return;
            this.OnLoad();
        }

        /// <summary>
        /// 读取参数；表为空时以两画面的缺省值起始：max_value 1023，上限 0.8，下限 0.2
        /// </summary>
        protected virtual void OnLoad()
        {
            SqlHelper oSqlHelper = new SqlHelper(ConfigurationManager.ConnectionStrings["cn.com.wq.ashen.Properties.Settings.ConnectionString"].ConnectionString);
            try
            {
                DataSet ds = new DataSet();
                oSqlHelper.Open();
                oSqlHelper.Execute("select " + GetColumns() + " from setup_value", ds, "setup_value");
                oSetupTable = ds.Tables["setup_value"];
                // The defaults go on a row of the schema the select produced, so the grid still
                // edits exactly the 33 selected columns in their selected order.
                if (oSetupTable.Rows.Count == 0)
                {
                    isNew = true;
                    DataRow dr = oSetupTable.NewRow();
                    dr["max_value"] = 1023;
                    for (int i = 1; i <= 16; i++)
                    {
                        dr["percent_min" + i.ToString()] = 0.2f;
                        dr["percent_max" + i.ToString()] = 0.8f;
                    }
                    oSetupTable.Rows.Add(dr);
                }
                gridControl1.DataSource = oSetupTable;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("参数读取时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
            finally
            {
                oSqlHelper.Close();
            }
        }

        #endregion

        #region 保存

        private void button1_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// 以第一行的值插入（表为空时）或更新全表（各画面只读第一行）
        /// </summary>
        protected virtual void Save()
        {
            SqlHelper oSqlHelper = new SqlHelper(ConfigurationManager.ConnectionStrings["cn.com.wq.ashen.Properties.Settings.ConnectionString"].ConnectionString);
            try
            {
                string sSql;
                if (isNew)
                {
                    // Example: new String(',', 32) becomes 32 copies of ",?", giving the leading
                    // "?" plus 32 more, 33 placeholders in all, one per column.
                    sSql = "insert into setup_value(" + GetColumns() + ") values(?" + new String(',', 32).Replace(",", ",?") + ")";
                }
                else
                {
                    // Gives "max_value=?,percent_min1=?,…,percent_max16=?", with "=?" added before
                    // each comma and once at the end; with no where clause every row gets the same
                    // values.
                    sSql = "update setup_value set " + GetColumns().Replace(",", "=?,") + "=?";
                }
                oSqlHelper.Open();
                // ItemArray follows the select's column order, which matches GetColumns, so each
                // value lands on its own "?"; OLE DB binds these by position, not by the @p names.
                oSqlHelper.Execute(sSql, oSetupTable.Rows[0].ItemArray);
                isNew = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("参数保存时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
            finally
            {
                oSqlHelper.Close();
            }
        }

        /// <summary>
        /// 列名：max_value,percent_min1～16,percent_max1～16
        /// </summary>
        private static string GetColumns()
        {
            // The single source of the column list for select, insert and update; its order
            // decides the parameter order in Save.
            string sColumns = "max_value";
            for (int i = 1; i <= 16; i++)
            {
                sColumns += ",percent_min" + i.ToString();
            }
            for (int i = 1; i <= 16; i++)
            {
                sColumns += ",percent_max" + i.ToString();
            }
            return sColumns;
        }

        #endregion
    }
}
