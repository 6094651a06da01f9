/*
 * Reads single values from the database's system table: each call binds a new adapter to the given
 * connection and returns the scalar result as text.
 */
using ScaleExpertCommon.Data;
using FirebirdSql.Data.FirebirdClient;
using ScaleDataSetTableAdapters = ScaleExpertCommon.Data.ScaleDataSetTableAdapters;

namespace ScaleExpertCommon.References
{
	public class CSysInfoReference
	{
		private ScaleDataSetTableAdapters.T_SYSTEMTableAdapter t_System_adapter;

		public string GetDBVersion(FbConnection con)
		{
			t_System_adapter = new ScaleDataSetTableAdapters.T_SYSTEMTableAdapter();
			t_System_adapter.Connection = con;
			return t_System_adapter.GetDBVersion().ToString();
		}

		public string GetCustomer(FbConnection con)
		{
			t_System_adapter = new ScaleDataSetTableAdapters.T_SYSTEMTableAdapter();
			t_System_adapter.Connection = con;
			return t_System_adapter.GetCustomer().ToString();
		}

	}
}
