/*
 * Code box that accepts only letters, digits and parentheses, and turns letters to upper case as
 * they are typed.
 */
using System;

namespace DALROTIA.TaxStar.Control.UIControls {
	/// <summary>
	/// 将小写转化为大写
	/// </summary>
	public class TextBoxJSJDM : TaxTextBox 
	{
		/// <summary>
		/// 正则表达式
		/// </summary>
		private const string REGEX_STRING=@"^[A-Za-z0-9()]+$";

		protected override string GetRegexString() 
		{
			return REGEX_STRING;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);
			//保持光标位置
			int position = this.SelectionStart;
			this.Text = this.Text.ToUpper();
			// Assigning Text resets the caret, so its old place is restored.
			this.SelectionStart = (position <= 0) ? 0 : position;
		}
	}
}
