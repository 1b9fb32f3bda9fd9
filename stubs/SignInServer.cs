// Stand-in for the remote sign-in and update server (account records, sign-in, latest published version).
// The server is not served; this in-process stand-in knows only the accounts a caller adds and the version
// a caller publishes. Nothing is preset.
using System;
using System.Data;

namespace stubs
{
	public static class SignInServer
	{
		static readonly DataTable m_Accounts = CreateAccountTable();
		static readonly object m_Lock = new object();

		/// <summary>Latest version the update server offers; null when nothing is published.</summary>
		public static string LatestVersion { get; set; }

		static DataTable CreateAccountTable()
		{
			DataTable tbl = new DataTable("account");
			tbl.Columns.Add("account", typeof(string));
			tbl.Columns.Add("password", typeof(string));
			tbl.Columns.Add("prid", typeof(string));
			tbl.Columns.Add("name", typeof(string));
			tbl.Columns.Add("desc", typeof(string));
			tbl.Columns.Add("vipstatus", typeof(int));
			tbl.Columns.Add("vipend", typeof(DateTime));
			return tbl;
		}

		public static void AddAccount(string account, string password, string prid, string name, string desc, int vipstatus, DateTime vipend)
		{
			lock (m_Lock) m_Accounts.Rows.Add(account, password, prid, name, desc, vipstatus, vipend);
		}

		public static void Clear()
		{
			lock (m_Lock) m_Accounts.Rows.Clear();
		}

		/// <summary>The auth record of a client id: one table, a row per account bound to that id.</summary>
		public static DataSet Record(string prid)
		{
			DataSet ds = new DataSet();
			lock (m_Lock) {
				DataTable tbl = m_Accounts.Clone();
				foreach (DataRow row in m_Accounts.Rows) {
					if ((string)row["prid"] == prid) tbl.ImportRow(row);
				}
				ds.Tables.Add(tbl);
			}
			return ds;
		}

		/// <summary>Signs an account in; returns its record, or null when account or password is wrong.</summary>
		public static DataRow SignIn(string account, string password)
		{
			lock (m_Lock) {
				foreach (DataRow row in m_Accounts.Rows) {
					if ((string)row["account"] == account && (string)row["password"] == password) {
						DataTable tbl = m_Accounts.Clone();
						tbl.ImportRow(row);
						return tbl.Rows[0];
					}
				}
			}
			return null;
		}
	}
}
