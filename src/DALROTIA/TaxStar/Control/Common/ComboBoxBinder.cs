/*
 * Holds one DataSet. Each bind call wraps the named table in a new DataView, so the filters of
 * different combo boxes stay separate.
 */
using System.Data;
using DALROTIA.TaxStar.Control.UIControls;

namespace DALROTIA.TaxStar.Control.Common
{
	/// <summary>
	/// 用DataSet中的代码表绑定下拉框
	/// </summary>
	public class ComboBoxBinder
	{
		private DataSet _ds;

		public ComboBoxBinder(DataSet ds)
		{
			_ds = ds;
		}

		public void BindComboBoxBinder(IComboBoxBinder comboBox, string tableName, string displayName, string valueName, string rowFilter)
		{
			DataView dv = new DataView(_ds.Tables[tableName]);
			// An empty filter shows every row.
			dv.RowFilter = rowFilter;
			comboBox.Bind(dv, displayName, valueName);
		}
	}
}
