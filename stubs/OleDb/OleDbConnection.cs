// 替身：代替 System.Data.OleDb.OleDbConnection（Mono 的 OLE DB 连不上任何数据库，车间的 Jet 文件与 SQL Server 这里也没有）。
// 经 MySqlConnector 连到本机 MariaDB：库名取 OLE DB 连接字符串的 Initial Catalog（SQLOLEDB），
// 没有时取 Data Source 的文件名去掉扩展名（Jet：data.mdb → data）；服务器与用户取自 App.config 的
// appSettings：OleDbStandIn.Server、OleDbStandIn.User，连接字符串中的地址与账号不用。
using System.Configuration;
using System.IO;
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal readonly MySqlConnection oMySqlConnection;

        public OleDbConnection(string connectionString)
        {
            string sCatalog = null, sDataSource = null;
            foreach (string sPart in connectionString.Split(';'))
            {
                int nEqual = sPart.IndexOf('=');
                if (nEqual < 0)
                    continue;
                string sKey = sPart.Substring(0, nEqual).Trim();
                if (sKey.Equals("Initial Catalog", StringComparison.OrdinalIgnoreCase))
                    sCatalog = sPart.Substring(nEqual + 1).Trim();
                else if (sKey.Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    sDataSource = sPart.Substring(nEqual + 1).Trim();
            }
            MySqlConnectionStringBuilder oBuilder = new MySqlConnectionStringBuilder();
            oBuilder.Server = ConfigurationManager.AppSettings["OleDbStandIn.Server"];
            oBuilder.UserID = ConfigurationManager.AppSettings["OleDbStandIn.User"];
            oBuilder.Database = sCatalog ?? Path.GetFileNameWithoutExtension(sDataSource);
            oBuilder.NoBackslashEscapes = true;
            oMySqlConnection = new MySqlConnection(oBuilder.ConnectionString);
        }

        public ConnectionState State
        {
            get { return oMySqlConnection.State; }
        }

        public void Open()
        {
            oMySqlConnection.Open();
            // 反斜杠在字符串中按原字符对待，与 SQL Server、Jet 一致
            new MySqlCommand("set session sql_mode = concat(@@sql_mode, ',NO_BACKSLASH_ESCAPES')", oMySqlConnection).ExecuteNonQuery();
        }

        public void Close()
        {
            oMySqlConnection.Close();
        }
    }
}
