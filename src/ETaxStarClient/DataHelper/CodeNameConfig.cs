/*
 * Loads the code-to-name configuration table once per process and turns its rows into lookups.
 * GetDataView filters that table to one table name. CodeNameConfigration combines one such row
 * with a data row and gives the code table, the filter that finds the code's row, and the name
 * columns to read from and write to.
 */
using System.Data;

namespace ETaxStarClient.DataHelper
{
	/// <summary>
	/// 代码转名称的配置（代码表cfg_code2name）：每行说明表TNAME的代码列CODECOLUMN
	/// 在代码表ZDTNAME（代码列ZDCODECOLUMN、名称列ZDNAMECOLUMN）中的名称写入列NAMECOLUMN
	/// </summary>
	public class CodeNameConfig
	{
		private static CodeNameConfig _instance;
		private DataTable _config;

		private CodeNameConfig()
		{
			_config = new CodeTableHelper().GetCodeTable("cfg_code2name");
		}

		public static CodeNameConfig CreateInstance()
		{
			// The configuration table is read on the first call only; later calls reuse that
			// instance.
			if (_instance == null)
			{
				_instance = new CodeNameConfig();
			}
			return _instance;
		}

		/// <summary>
		/// 某个表的配置行
		/// </summary>
		public DataView GetDataView(string tableName)
		{
			// Each call makes a new DataView over the shared table, so a filter set by one caller
			// does not affect another.
			DataView dv = new DataView(_config);
			dv.RowFilter = "TNAME='" + tableName.Replace("'", "''") + "'";
			return dv;
		}
	}

	/// <summary>
	/// 一行数据按一条配置查名称
	/// </summary>
	public class CodeNameConfigration
	{
		private string _zdTName;
		private string _rowFilter;
		private string _nameColumn;
		private string _codeName;

		public CodeNameConfigration(DataRow dr, DataRowView config)
		{
			_zdTName = config["ZDTNAME"].ToString();
			_nameColumn = config["NAMECOLUMN"].ToString();
			_codeName = config["ZDNAMECOLUMN"].ToString();
			// Example: ZDCODECOLUMN ZSXM_DM and a row value 10 give the filter ZSXM_DM='10';
			// quotes in the value are doubled, while the column name is used as it stands.
			_rowFilter = config["ZDCODECOLUMN"].ToString() + "='" + dr[config["CODECOLUMN"].ToString()].ToString().Replace("'", "''") + "'";
		}

		public string ZdTName
		{
			get { return _zdTName; }
		}

		public string RowFilter
		{
			get { return _rowFilter; }
		}

		public string NameColumn
		{
			get { return _nameColumn; }
		}

		public string CodeName
		{
			get { return _codeName; }
		}
	}
}
