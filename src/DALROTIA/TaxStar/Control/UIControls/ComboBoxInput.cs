/*
 * Adapts the shared input combo box to the binder and value interfaces. Bind records the view for
 * GetDataSource and sets the column names, Value reads "" when nothing is selected, and SetNullRow
 * does nothing.
 */
using System;
using DALROTIA.TaxStar.Control.UIControls;
using System.Data;

namespace DALROTIA.TaxStar.Control.UIControls {
	public class ComboBoxInput : DALROTIA.CommonControls.ComboBoxInput, IComboBoxBinder, IUIControlWithValue
	{
		/// <summary>
		/// 绑定的数据源
		/// </summary>
		private DataView _dataViewOfDataSource;


		public void Bind(System.Data.DataView dv, string displayName, string valueName)
		{
			this.DataSource = dv;
			this._dataViewOfDataSource = dv;
			this.DisplayMember = displayName;
			this.ValueMember = valueName;
		}


		/// <summary>
		/// 获取或设置控件的值
		/// </summary>
		public object Value {
			get {
				if (this.SelectedValue != null) {
					return this.SelectedValue;
				}
				return "";
			}
			set {
				// Null becomes "" through Convert.ToString.
				this.SelectedValue = Convert.ToString(value);
			}
		}


		public System.Data.DataView GetDataSource() {
			return _dataViewOfDataSource;
		}


		public string GetValueMemberName() {
			return this.ValueMember;
		}


		public void SetNullRow() {}

	}
}
