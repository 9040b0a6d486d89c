/*
 * Cascades two bound lists. Each time the input control changes, the output control's view is
 * filtered to rows whose given column equals the input's value. The output then selects its
 * previous value if that value is still listed, otherwise the first row, or blank when no rows
 * remain.
 */
using System;
using System.Data;

namespace DALROTIA.TaxStar.Control.UIControls {

	public class ComboBoxLinker {
		//constant fields
		private const string ROWFILTER = " AND {0} = '{1}'";

		//inputc控件的值修改以后，outputc的值自动修改。发挥联动作用
		private IComboBoxBinder _input;
		private string _outputColumnName;
		private IComboBoxBinder _output;
		private string _defaultRowFilter;

		public ComboBoxLinker(IComboBoxBinder input, IComboBoxBinder output, string outputColumnName, string defaultRowFilter) {
			this._input = input;
			this._outputColumnName = outputColumnName;
			this._output = output;
			this._defaultRowFilter = defaultRowFilter;
		}


		public void SelectedValueChanged(object sender, EventArgs e) {
			string oldValue = _output.Value.ToString();
			DataView dv = _output.GetDataSource();
			
			if (_defaultRowFilter == "") 
			{
				_defaultRowFilter = "1=1";
			}
			// Example: an empty base filter and an input value A'B give "1=1 AND Region = 'A''B'";
			// single quotes are doubled so they stay inside the literal.
			dv.RowFilter = _defaultRowFilter + string.Format(ROWFILTER, this._outputColumnName, Convert.ToString(_input.Value).Replace("'", "''"));
			if (dv != null && dv.Count > 0) {
				_output.Value = dv[0][_output.GetValueMemberName()].ToString();
			} else {
				_output.Value = "";
			}
			//以下功能实现筛选产生列表时，如果当前列表项在产生后的列表中仍存在，则选定该项目
			if (oldValue != "" && dv != null && dv.Count > 0) {
				for (int i = 0; i < dv.Count; i++) {
					if (oldValue == dv[i][_output.GetValueMemberName()].ToString()) {
						_output.Value = oldValue;
						break;
					}
				}
			}
		}
	}
}
