/*
 * Base text box for typed input. After each text change the whole text is matched against the
 * pattern a subclass returns from GetRegexString, and text that fails is replaced by the last text
 * that passed. The background colour follows Enabled and ReadOnly through ColorData. Value maps to
 * Text and ignores null on set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.UIControls
{
	/// <summary>
	/// 文本控件父类, 对应<code>TaxTextBox</code>
	/// IMaxLength属性用于确定最大无符号字节数(占位符字节数)
	/// 属性: Text
	/// 事件: KeyUp
	/// 方法: Clear, Paste, Cut, Undo, ClearUndo, SelectAll, Select
	/// </summary>
	public class TaxTextBox : TextBox, IUITextBox, IUIControlWithValue {
		public TaxTextBox() {
			this.Size = new Size(150, 22);
			this.AutoSize = false;
			this.BorderStyle = BorderStyle.FixedSingle;
		}
		protected override void OnReadOnlyChanged(EventArgs e)
		{
			base.OnReadOnlyChanged (e);
			ChangeBackColor();
		}


		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged (e);
			ChangeBackColor();
		}


		/// <summary>
		/// 改变背景颜色
		/// </summary>
		private void ChangeBackColor()
		{
			if (this.Enabled && !this.ReadOnly) 
			{
				this.BackColor = ColorData.ENABLED_COLOR;
			} 
			else 
			{
				this.BackColor = ColorData.DISABLED_COLOR;
			}
			this.ForeColor = ColorData.FORE_COLOR;
		}


		#region IUITextBox 成员

		public virtual object Value {
			get {
				return this.Text;
			}
			set {
				if (value != null) {
					this.Text = value.ToString();
				}
			}
		}

		/// <summary>
		/// 接口IUITextBox的居最大长度属性,最大长度是指字节数,非字符数
		/// </summary>
		public int IMaxLength {
			get {
				return this.MaxLength;
			}
			set {
				this.MaxLength = value;
				// Each assignment subscribes another TextBoxEvent handler to TextChanged.
				this.TextChanged += new EventHandler(new TextBoxEvent().Text_Change);
			}
		}

		#endregion

		#region textChange
		/// <summary>
		/// tmpText保存上一次变化后的字符串结果(字符串已经被检查过正确)
		/// </summary>
		private string tmpText="";

		/// <summary>
		/// 得到正则表达式
		/// </summary>
		/// <returns></returns>
		protected virtual string GetRegexString()
		{
			return "";
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (this.Text =="")
			{
				tmpText="";
			}
			else
			{
				string tmp=this.Text;
				int tmpLength = tmp.Length;
				if(tmpLength>0)
				{
					// A rejected edit reverts the text and moves the caret back one place.
					// Example: with an integer pattern, typing x after "12" gives "12x", which
					// fails, so the text returns to "12" and a caret at 3 moves to 2.
					if (Check())
					{
						int position=this.SelectionStart;
						this.Text = tmpText;//恢复为上次状态
						this.SelectionStart=(position==0)?(0):(position-1);
					}
					else
					{
						tmpText=this.Text;
					}
				}
			}
			// Base runs after the check, so TextChanged subscribers see only accepted text.
			base.OnTextChanged (e);
		}

		/// <summary>
		/// check the pattern
		/// 检查是否不符合模式,不符合返回真
		/// </summary>
		/// <returns></returns>
		protected bool Check()
		{
			System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(GetRegexString());
			if(!reg.Match(Text).Success)
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
