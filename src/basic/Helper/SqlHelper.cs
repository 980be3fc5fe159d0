using System;
using System.Data;
using System.Data.OleDb;

namespace cn.com.wq.ashen.basic.Helper
{
    /// <summary>
    /// 数据库访问帮助类（OLE DB）
    ///
    /// 每个实例持有一个连接：Open 打开，Close 关闭；Execute 在已打开的连接上执行 SQL，
    /// 出错时异常原样交给调用者。
    /// </summary>
    public class SqlHelper
    {
        private OleDbConnection oConnection;                                                                // 数据库连接

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="sConnectionString">OLE DB 连接字符串</param>
        public SqlHelper(string sConnectionString)
        {
            oConnection = new OleDbConnection(sConnectionString);
        }

        #endregion

        #region 连接的打开与关闭

        /// <summary>
        /// 打开连接
        /// </summary>
        public void Open()
        {
            if (oConnection.State != ConnectionState.Open)
            {
                oConnection.Open();
            }
        }

        /// <summary>
        /// 关闭连接，未打开时不做任何事
        /// </summary>
        public void Close()
        {
            if (oConnection.State != ConnectionState.Closed)
            {
                oConnection.Close();
            }
        }

        #endregion

        #region 执行SQL语句

        /// <summary>
        /// 执行查询，结果填入数据集中指定名称的表
        /// </summary>
        /// <param name="sSql">SQL 语句</param>
        /// <param name="oDataSet">数据集</param>
        /// <param name="sTableName">表名</param>
        public void Execute(string sSql, DataSet oDataSet, string sTableName)
        {
            OleDbDataAdapter oAdapter = new OleDbDataAdapter(new OleDbCommand(sSql, oConnection));
            oAdapter.Fill(oDataSet, sTableName);
        }

        /// <summary>
        /// 执行SQL语句，返回影响的行数
        /// </summary>
        /// <param name="sSql">SQL 命令</param>
        /// <returns>影响的行数</returns>
        public int Execute(string sSql)
        {
            OleDbCommand oCommand = new OleDbCommand(sSql, oConnection);
            return oCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行带位置参数（?）的SQL语句，返回影响的行数
        /// </summary>
        /// <param name="sSql">SQL 命令，值以 ? 占位</param>
        /// <param name="oValues">依次对应各 ? 的值</param>
        /// <returns>影响的行数</returns>
        public int Execute(string sSql, params object[] oValues)
        {
            OleDbCommand oCommand = new OleDbCommand(sSql, oConnection);
            for (int i = 0; i < oValues.Length; i++)
            {
                oCommand.Parameters.AddWithValue("@p" + i.ToString(), oValues[i]);
            }
            return oCommand.ExecuteNonQuery();
        }

        #endregion
    }
}
