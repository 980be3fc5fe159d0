// 替身：代替 System.Data.OleDb.OleDbCommand 与 OleDbParameterCollection。
// SQL 经 OleDbDialect 改写为 MariaDB 的写法后交 MySqlConnector 执行；OLE DB 的 ? 按位置取值，参数名不用。
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        internal readonly MySqlCommand oMySqlCommand;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            oMySqlCommand = new MySqlCommand(OleDbDialect.ToMariaDb(cmdText), connection.oMySqlConnection);
            Parameters = new OleDbParameterCollection(oMySqlCommand.Parameters);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return oMySqlCommand.ExecuteNonQuery();
        }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly MySqlParameterCollection oMySqlParameters;

        internal OleDbParameterCollection(MySqlParameterCollection oParameters)
        {
            oMySqlParameters = oParameters;
        }

        public void AddWithValue(string parameterName, object value)
        {
            // 无名参数即 MySqlConnector 的位置参数 ?
            MySqlParameter oParameter = new MySqlParameter();
            oParameter.Value = value;
            oMySqlParameters.Add(oParameter);
        }
    }
}
