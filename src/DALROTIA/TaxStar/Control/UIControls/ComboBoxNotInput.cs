using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.UIControls {
	public class ComboBoxNotInput : DALROTIA.CommonControls.ComboBoxNotInput, IComboBoxBinder, IUIControlWithValue, IComboBoxLinker {
		/// <summary>
		/// 绑定的数据源
		/// </summary>
		private DataView _dataViewOfDataSource;
		private bool _allowNullRow = false;
		private bool _addNullRow = false;


		public ComboBoxNotInput() {
			/**
			 *本来是绑定DropDown事件，但在.Net中对应的事件无法找到对应关系。
			 * 解决方法，放弃DropDown事件，用Enter事件绑定，但如果焦点在这个控件上时仍未实现想要的效果
			 * 因此额外绑定KeyDown事件，判断keyCode是否键盘的“下”键，如果是则执行DroppedDown=true
			 */ 
			this.KeyDown+=new KeyEventHandler(Event_KeyDown);
			this.Enter+=new EventHandler(Event_Enter);
		}


		private void Event_Enter(object sender,EventArgs e)
		{
			// Opens the list only when Enter arrives before the control reports focus.
			if(this.Focused==false)
			{
				this.DroppedDown = true;
			}
		}


		private void Event_KeyDown(object sender,KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Down)
				this.DroppedDown = true;
		}

		public void Bind(System.Data.DataView dv, string displayName, string valueName) {
			this.DataSource = dv;
			this._dataViewOfDataSource = dv;
			this.DisplayMember = displayName;
			this.ValueMember = valueName;
			// A null view gets no listener and no empty row.
			if (dv != null) {
				dv.ListChanged += new ListChangedEventHandler(this.ListChanged);
				AddNullRow();
			}
		}


		/// <summary>
		/// 获取数据源的值列名
		/// </summary>
		/// <returns></returns>
		public string GetValueMemberName() {
			return this.ValueMember;
		}


		private void ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
			AddNullRow();
		}


		/// <summary>
		/// 添加一个空行
		/// </summary>
		private void AddNullRow() {
			if (this._allowNullRow) {
				if (this.DataSource != null) {
					DataView dv = GetDataSource();
					// Unhooked while the table and filter change, so this method does not re-enter
					// itself through ListChanged.
					dv.ListChanged -= new ListChangedEventHandler(this.ListChanged);	
	
					// Inserted once per control at index 0 of the underlying table, so every view
					// of that table sees it. Columns that are not text stay DBNull because "" cannot
					// be stored in them.
					if (this._addNullRow == false) 
					{
						DataTable dtSource = dv.Table;
						DataRow row = dtSource.NewRow();
						for (int i = 0; i < dtSource.Columns.Count; i++) 
						{
							if (dtSource.Columns[i].DataType.Equals(typeof(string))) 
							{
								row[i] = "";
							}
						}
						dtSource.Rows.InsertAt(row, 0);
						this._addNullRow = true;
					}

					// The existing filter is widened to keep the empty row visible. Any earlier
					// appended clause is removed first, so repeated calls add it only once.
					// Example: "A = 'x'" becomes "A = 'x' or CODE = ''" for value member CODE.
					if (dv.RowFilter != "") 
					{
						//此处筛选条件应该涵括空行
						dv.RowFilter = dv.RowFilter.Replace(" or " + this.ValueMember + " = ''", "") + " or " + this.ValueMember + " = ''";
					}
					dv.ListChanged += new ListChangedEventHandler(this.ListChanged);
				}
			}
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
				// Matches the cell's text with the value's, as ComboBoxLinker compares them, so a
				// number column matches its text. No match leaves the selection unchanged.
				DataView dv = GetDataSource();
				if (dv != null) {
					for (int i = 0; i < dv.Count; i++) {
						if (dv[i][this.ValueMember].ToString() == Convert.ToString(value)) {
							this.SelectedIndex = i;
							return;
						}
					}
				}
			}
		}


		public System.Data.DataView GetDataSource() {
			if (_dataViewOfDataSource != null) {
				return _dataViewOfDataSource;
			}
			// Falls back to the bound source, which must be a DataView or the cast throws.
			return (DataView)this.DataSource;
		}


		/// <summary>
		/// 将两个ComboBind联动
		/// </summary>
		/// <param name="linkComboBox"></param>
		/// <param name="linkComboBoxColumnName">该参数为另外一个ComboBox对应的Table的列名</param>
		public void Link(IComboBoxBinder linkComboBox, string linkComboBoxColumnName) {
			// The first filtering run may select the linked list's first row, so the previous
			// value is restored afterwards.
			string oldstr = linkComboBox.Value.ToString();//重置过滤
			string rowFilter = linkComboBox.GetDataSource().RowFilter;//获取默认参数
			ComboBoxLinker cbl = new ComboBoxLinker(this, linkComboBox, linkComboBoxColumnName, rowFilter);
			
			//使之能马上操作，先执行一次操作
			this.SelectedIndexChanged += new EventHandler(cbl.SelectedValueChanged);
			cbl.SelectedValueChanged(this, new EventArgs());
			linkComboBox.Value = oldstr;//重置过滤
		}

		public void SetNullRow()
		{//设定允许空行
			// Turns on the empty row and inserts it at once when a source is bound.
			_allowNullRow = true;
			AddNullRow();
		}

	}
}
