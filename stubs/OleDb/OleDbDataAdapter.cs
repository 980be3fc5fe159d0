// 替身：代替 System.Data.OleDb.OleDbDataAdapter，查询结果经 MySqlConnector 填入数据集。
using MySqlConnector;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter
    {
        private readonly MySqlDataAdapter oMySqlDataAdapter;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            oMySqlDataAdapter = new MySqlDataAdapter(selectCommand.oMySqlCommand);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return oMySqlDataAdapter.Fill(dataSet, srcTable);
        }
    }
}
