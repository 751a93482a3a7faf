using System.Data;
using System.Data.OleDb;

namespace CTYKT.LY
{
	public static class CommDbFuc
	{
		/// <summary>
		/// Fills a table from the query.
		/// </summary>
		public static DataTable GetTableBySql(OleDbConnection conn, string strSql)
		{
			DataTable tb = new DataTable();
			OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, conn);
			adapter.Fill(tb);
			return tb;
		}

		/// <summary>
		/// Opens the connection, runs the statement and closes it again.
		/// </summary>
		public static int ExecSql(OleDbConnection conn, string strSql)
		{
			OleDbCommand cmd = new OleDbCommand(strSql, conn);
			conn.Open();
			try
			{
				return cmd.ExecuteNonQuery();
			}
			finally
			{
				conn.Close();
			}
		}
	}
}
