/*
 * Composite control that pairs a free-text code box with a drop-down list: typing a value selects
 * the matching row, and picking a row writes its value into the box. Bind, or the DataSource,
 * DisplayMember and ValueMember properties, store the settings and forward them to the inner
 * ComboBoxNotInput. Load wires the child events, so the two children only start updating each
 * other once the control is loaded, and the shared onChange flag keeps the two handlers from
 * feeding each other. Link attaches a ComboBoxLinker so that each change here re-filters another
 * bound control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace DALROTIA.TaxStar.Control.UIControls {
	/// <summary>
	/// ComboBox 과 TextBox 를 동시에 바인드 하는 ComboBox 를 구현
	/// </summary>
	public class ComboBind : System.Windows.Forms.UserControl, IComboBoxBinder, IUIControlWithValue, IComboBoxLinker {
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Left-hand code box, a third of the control's width, holding value-member text that the
		/// user may type directly.
		/// </summary>
		private System.Windows.Forms.TextBox txtValue;
		/// <summary>
		/// Right-hand list showing display-member text; it is a DropDownList, so it cannot be typed
		/// into.
		/// </summary>
		private DALROTIA.TaxStar.Control.UIControls.ComboBoxNotInput comboBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

	
		public ComboBind()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox = new ComboBoxNotInput();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.comboBox,
                    this.txtValue});
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(224, 22);
            this.panel1.TabIndex = 0;
            // 
            // comboBox
            // 
            this.comboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox.Location = new System.Drawing.Point(102, -1);
            this.comboBox.Name = "comboBox";
            this.comboBox.SelectedValue = null;
            this.comboBox.Size = new System.Drawing.Size(121, 22);
            this.comboBox.TabIndex = 1;
            this.comboBox.Value = "";
            // 
            // txtValue
            // 
            this.txtValue.AutoSize = false;
            this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValue.Location = new System.Drawing.Point(0, -1);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(100, 21);
            this.txtValue.TabIndex = 0;
            this.txtValue.Text = "";
            // 
            // ComboBind
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.panel1});
            this.Name = "ComboBind";
            this.Size = new System.Drawing.Size(224, 22);
            this.Load += new System.EventHandler(this.ComboBind_Load);
            this.SizeChanged += new System.EventHandler(this.ComboBind_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion


		/// <summary>
		/// Goes through the DataSource setter, which also subscribes to ListChanged and blanks the
		/// list text when the view is empty; the member names then pass straight to the inner
		/// combo.
		/// </summary>
		public void Bind(System.Data.DataView dv, string displayName, string valueName)
		{
			this.DataSource = dv;
			this._dataViewOfDataSource = dv;
			this.DisplayMember = displayName;
			this.ValueMember = valueName;
		}


		/// <summary>
		/// The getter returns "" when nothing is selected, so callers never get null. The setter
		/// converts null to "" through Convert.ToString, which the SelectedValue setter ignores.
		/// </summary>
		public object Value//方便实体服务
		{
			get
			{
				if(this.SelectedValue != null)
				{
					return this.SelectedValue;
				}
				return "";
			}
			set
			{
				this.SelectedValue = Convert.ToString(value);
			}
		}


		/// <summary>
		/// 获取数据源的值列名
		/// </summary>
		/// <returns></returns>
		public string GetValueMemberName() {
			return this.valueMember;
		}


		/// <summary>
		/// 获取绑定的数据源
		/// </summary>
		/// <returns></returns>
		public DataView GetDataSource() {
			return this._dataViewOfDataSource;
		}


		/// <summary>
		/// Throws ApplicationException on every call, because this control offers no blank row,
		/// unlike ComboBoxNotInput.
		/// </summary>
		public void SetNullRow() {
			throw new ApplicationException("error using");
		}


		/// <summary>
		/// 将两个ComboBind联动
		/// </summary>
		/// <param name="linkComboBox"></param>
		/// <param name="linkComboBoxColumnName">该参数为另外一个ComboBox对应的Table的列名</param>
		public void Link(IComboBoxBinder linkComboBox, string linkComboBoxColumnName) {
			// The linked control's current RowFilter becomes the fixed base that ComboBoxLinker
			// prepends to every filter it builds.
			string rowFilter = linkComboBox.GetDataSource().RowFilter;//获取默认参数
			ComboBoxLinker cbl = new ComboBoxLinker(this, linkComboBox, linkComboBoxColumnName, rowFilter);
			// After this, each SelectedValueChanged raised here re-filters the linked control.
			this.SelectedValueChanged += new EventHandler(cbl.SelectedValueChanged);
			//使之能马上操作，先执行一次操作
			cbl.SelectedValueChanged(this, new EventArgs());
		}


		#region Event

		/// <summary>
		/// The child events are wired here rather than in the constructor, so before the control
		/// loads, changes in one child do not update the other. SelectedIndexChanged of the inner
		/// combo drives OnSelectedValueChanged.
		/// </summary>
		private void ComboBind_Load(object sender, System.EventArgs e)
		{
			this.comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox.SelectedIndexChanged += new EventHandler(OnSelectedValueChanged);
			txtValue.TextChanged += new EventHandler(this.TextBox_TextChanged);
			txtValue.KeyDown += new KeyEventHandler(this.TextBox_KeyDown);
            // Keys pressed in the list also reach KeyDown subscribers, with this control as
            // sender.
            comboBox.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
		}

		/// <summary>
		/// 当改变整个控件的大小的时候，ComboBox 的大小
		/// </summary>
		private void ComboBind_SizeChanged(object sender, System.EventArgs e) {
			//当宽度进行变化时, txtValue的大小也要变化
			txtValue.Width = this.Width / 3;
			// Example: a width of 300 gives a 100-pixel code box and a list at x = 102 that is 198
			// pixels wide, leaving a 2-pixel gap.
			this.comboBox.Location = new Point(txtValue.Location.X + txtValue.Width + 2, txtValue.Location.Y);
			this.comboBox.Height = txtValue.Height;
			this.comboBox.Width = this.Width - txtValue.Width - 2;
			// Setting Height re-enters this handler only when the height actually changes, and the
			// second pass computes the same values.
			this.Height = txtValue.Height + 1;
		}

		#endregion

		
		/// <summary>
		/// Stays 0 until MaxLength is set; DataBind copies it to the code box.
		/// </summary>
		int maxLength;//txtValue字数限制

		public int MaxLength
		{
			get
			{
				return maxLength;
			}
			set
			{
				// Zero is stored as 32767 but is not copied to the code box here, so the box keeps
				// its previous limit until DataBind copies the stored value.
				if (value == 0)
				{
					this.maxLength = 32767;
				}
				else
				{
					this.maxLength = value;
					txtValue.MaxLength = value;
				}
			}
		}

		/// <summary>
		/// Width of the opened list, set separately from the control's own width.
		/// </summary>
		public int ComboDropDownWidth
		{
			get
			{
				return comboBox.DropDownWidth;

			}
			set
			{
				comboBox.DropDownWidth = value;
			}
		}

		#region fields

		
		private DataView _dataViewOfDataSource;//绑定的数据源
		/// <summary>
		/// 绑定的数据源
		/// </summary>
		public DataView DataSource
		{
			get
			{
				return this._dataViewOfDataSource;
			}
			set
			{
				// A non-null view subscribes comdv_ListChanged, so emptying the view later clears
				// the code box. A view with no rows blanks the list text at once.
				this._dataViewOfDataSource = value;
				this.comboBox.DataSource = value;
				if(this._dataViewOfDataSource != null)
				{
					this._dataViewOfDataSource.ListChanged += new ListChangedEventHandler(comdv_ListChanged);
					if(this._dataViewOfDataSource.Count == 0)
					{
						this.comboBox.Text = "";
					}
				}
			}
		}

		private string displayMember;//列对象名称
		/// <summary>
		/// 列对象名称
		/// </summary>
		public string DisplayMember
		{
			get
			{
				return this.displayMember;
			}
			set
			{
				this.displayMember = value;
				this.comboBox.DisplayMember = value;
			}
		}

		private string valueMember = null;
		/// <summary>
		/// 值对象名称
		/// </summary>
		public string ValueMember
		{
			get
			{
				return this.valueMember;
			}
			set
			{
				this.valueMember = value;
				this.comboBox.ValueMember = value;
			}
		}

		/// <summary>
		/// 返回当前选中的显示的字符串（如 未选择）
		/// </summary>
		public string SelectedText
		{
			get
			{
				return comboBox.Text;
			}
		}

		/// <summary>
		/// ComboBox 当前的值
		/// </summary>
		public string SelectedValue
		{
			get
			{
				return this.comboBox.SelectedValue;
			}
			set
			{
				// Null or "" is ignored. Otherwise the row whose value cell equals the value is
				// selected and its display text is shown. The cell object is compared with the
				// string by Equals, so a match needs a string-typed value column. The code box
				// receives the value even when no row matches.
				if(value != null && value != "")
				{
					//修改 comboBox 的显示
					DataView dv = GetDataSource();
					if(dv != null)
					{
						for(int i = 0; i < dv.Count; i++)
						{
							if(dv[i][this.ValueMember].Equals(value))
							{
								comboBox.SelectedIndex = i;
								comboBox.Text = dv[i][this.displayMember].ToString();
								break;
							}
						}
					}					
					// Setting the code box raises TextChanged, whose handler also searches the
					// rows and updates the list.
					this.txtValue.Text = value;
				}
			}
		}
		#endregion


		/// <summary>
		/// Reapplies the stored view and member names to the inner combo, then copies the selected
		/// value into the code box, or blanks both when the view has no rows. A null view makes
		/// Count throw, and the empty catch absorbs that. The length limit is copied afterwards in
		/// either case.
		/// </summary>
		public void DataBind()
		{
			this.comboBox.DataSource = this._dataViewOfDataSource;
			this.comboBox.DisplayMember = this.displayMember;
			this.comboBox.ValueMember = this.valueMember;
			try
			{
				if(this._dataViewOfDataSource.Count == 0)
				{
					this.comboBox.Text = "";
					this.txtValue.Text = "";
				}
				else
				{
					this.txtValue.Text = this.comboBox.SelectedValue;
				}
			}
			catch
			{}
            txtValue.MaxLength = maxLength;
		}

		#region Event
		
		/// <summary>
		/// 当 SelectedValue 修改的时候会引发的事件
		/// </summary>
		public event EventHandler SelectedValueChanged;

		/// <summary>
		/// Shared by both change handlers: while one handler writes into the other child, the other
		/// handler skips its sync work, so the two do not keep updating each other.
		/// </summary>
		private bool onChange = false;
		private void OnSelectedValueChanged(object sender, EventArgs e)
		{
			// Only events from the inner combo, named "comboBox" in InitializeComponent, are
			// handled.
			if (((System.Windows.Forms.Control)sender).Name == "comboBox")
			{				
				if(!onChange)
				{
					onChange = true;

					// Assigning the code box raises TextBox_TextChanged, which also raises
					// TextValueChanged.
					this.txtValue.Text = this.comboBox.SelectedValue;//显示名称

					// A blank value blanks the list text, and blank list text blanks the value, so
					// the two never show half a selection.
					if (this.txtValue.Text == "")
					{
							this.comboBox.Text = "";
						
					}
					if (this.comboBox.Text == "")
					{

						this.txtValue.Text = "";
					
					}

					onChange = false;

				}

				// Subscribers get this control as sender, and the event is raised even when the
				// sync work above was skipped.
				if(this.SelectedValueChanged != null)
				{
					this.SelectedValueChanged(this, e);
				}
			}
		}



		/// <summary>
		/// 当 txtValue 的文本修改的时候会引发的事件
		/// </summary>
		public event EventHandler TextValueChanged;

		/// <summary>
		/// Looks up the typed code: the first row whose value cell, as text, equals the box selects
		/// that row and shows its display text, and no match clears the list selection. Example: a
		/// number column holding 12 matches a typed "12", because the cell is compared through
		/// ToString.
		/// </summary>
		private void TextBox_TextChanged(object sender, EventArgs e)
		{
            if (_dataViewOfDataSource != null)
            {
                if (!onChange)
                {
                    onChange = true;
                    // An empty selection is cleared first, so stale list text is not left behind
                    // while the search runs.
                    if (this.comboBox.SelectedIndex == -1)
                    {
                        this.comboBox.SelectedValue = null;
                        this.comboBox.Text = "";
                    }
                    bool find = false;
                    for (int i = 0; i < _dataViewOfDataSource.Count; i++)
                    {
                        if (_dataViewOfDataSource[i][this.valueMember].ToString() == txtValue.Text)
                        {
                            this.comboBox.SelectedValue = txtValue.Text;
                            this.comboBox.Text = _dataViewOfDataSource[i][this.displayMember].ToString();
                            find = true;
                            break;
                        }
                    }
                    if (!find)
                    {
                        this.comboBox.SelectedIndex = -1;
                        this.comboBox.SelectedValue = null;
                        this.comboBox.Text = "";
                    }

                }
                onChange = false;
            }
			// TextValueChanged fires for every text change, whether or not a data source is bound.
			if (this.TextValueChanged != null)
			{
				this.TextValueChanged(this, e);
			}
		}

		/// <summary>
		/// Focus is handed to the code box, and base.OnGotFocus is not called.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			//该控件获得焦点时，使TextBox获得焦点
			this.txtValue.Focus();
		
		}

       
		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{

			// Enter on an empty code box opens the list instead of passing the key on. Every
			// other key goes to KeyDown subscribers with this control as sender.
			if(e.KeyCode==Keys.Enter)
			{
				//回车按下，跳到对应那行
				if(this.txtValue.Text.Trim()=="")
				{
					this.comboBox.Focus();
					this.comboBox.DroppedDown=true;
				}
				else
				{
					if(this.KeyDown!=null)
						this.KeyDown(this,e);
				}  
			}
			else
			{
				if(this.KeyDown!=null)
					this.KeyDown(this,e);
			}

		}


		/// <summary>
		/// Hides the inherited KeyDown event. Handlers attached here receive keys from both
		/// children, with this control as sender.
		/// </summary>
		public System.Windows.Forms.KeyEventHandler KeyDown;

		/// <summary>
		/// Clears the code box whenever the bound view becomes empty, for example when a linked
		/// filter leaves no rows.
		/// </summary>
		private void comdv_ListChanged(object sender, ListChangedEventArgs e)
		{
			if(_dataViewOfDataSource.Count == 0)
			{
				this.txtValue.Text = "";
			}
		}
        private void ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.KeyDown != null)
                this.KeyDown(this, e);
        }


		#endregion

	}
}
