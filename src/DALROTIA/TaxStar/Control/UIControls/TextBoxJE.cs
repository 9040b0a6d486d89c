/*
 * Right-aligned money box that shows two decimal places, reformatting the text on losing focus and
 * when Value is set. Example: 12.5 becomes 12.50.
 */
using System;
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.UIControls
{
	/// <summary>
	/// 金额控件.
	/// </summary>
	public class TextBoxJE:TextBoxDouble
	{
		public TextBoxJE()
		{
			this.TextAlign = HorizontalAlignment.Right;
		}
		protected override void OnLostFocus(EventArgs e)
		{
			// Incomplete numbers are cleared so that parsing below does not meet them.
			if(this.Text == "."||this.Text=="-"||this.Text =="-.")
			{
				this.Text="";
			}
			if(this.Text.Trim()!="")
			{
				this.Text=double.Parse(this.Text.Trim()).ToString("0.00");//转换为"0.00"格式
			}
			base.OnLostFocus (e);
		}
		public override object Value {
			get {
				return this.Text;
			}
			set {
				if (value == null ||value.ToString() =="") {
					this.Text = "";
					return;
				}
				// Text that does not parse leaves the current text unchanged.
				try {
					this.Text =double.Parse(value.ToString()).ToString("0.00");//转换为"0.00"格式
				} catch {
				}
			}
		}
	}
}
