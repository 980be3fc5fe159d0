using System.Data;
using cn.com.wq.ashen.basic.Helper;

namespace cn.com.wq.ashen.Tests
{
    /// <summary>
    /// 测试用：经程序自己的 SqlHelper 造数、查数、清数（连 barcx，其他库的表以库名限定，如 data.setup_value）
    /// </summary>
    static class Db
    {
        public const string Barcx = "Provider=SQLOLEDB;Initial Catalog=barcx";

        /// <summary>
        /// 执行带 ? 参数的语句
        /// </summary>
        public static int Run(string sSql, params object[] oValues)
        {
            SqlHelper oSqlHelper = new SqlHelper(Barcx);
            try
            {
                oSqlHelper.Open();
                return oSqlHelper.Execute(sSql, oValues);
            }
            finally
            {
                oSqlHelper.Close();
            }
        }

        /// <summary>
        /// 查询，返回结果表
        /// </summary>
        public static DataTable Query(string sSql)
        {
            SqlHelper oSqlHelper = new SqlHelper(Barcx);
            try
            {
                DataSet oDataSet = new DataSet();
                oSqlHelper.Open();
                oSqlHelper.Execute(sSql, oDataSet, "Result");
                return oDataSet.Tables["Result"];
            }
            finally
            {
                oSqlHelper.Close();
            }
        }
    }
}
