/*
 * Numeric text box that caps the entered number at MaxValue during validation; subclasses set
 * MaxValue in their constructors.
 */
using System.Windows.Forms;
namespace DALROTIA.TaxStar.Control.UIControls
{
	/// <summary>
	/// 数字控件
	/// </summary>
	public class TaxTextBoxNumber : TaxTextBox
	{
		#region fields

		/// <summary>
		/// 最大值
		/// </summary>
		protected decimal _maxVal;

		protected override void  OnValidating(System.ComponentModel.CancelEventArgs e)
		{
            if (this.Text == "")
            {
                base.OnValidating(e);
                return;
            }
            // A lone minus sign is cleared instead of being parsed.
            if (this.Text == "-")
            {
                this.Text = "";
                base.OnValidating(e);
                return;
            }
			// Example: with MaxValue 100, the text 150 shows a message, sets the text to 100 and
			// cancels validation, which keeps focus in the box.
			if (decimal.Parse(this.Text) > this._maxVal) 
			{
				MessageBox.Show("最大值不能超过"+this._maxVal.ToString(),"提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.Text = this._maxVal.ToString();
				e.Cancel = true;
			}
			base.OnValidating(e);
		}
		/// <summary>
		/// 最大值
		/// </summary>
		public decimal MaxValue 
		{
			get 
			{
				return this._maxVal;
			}
			set 
			{
				this._maxVal = value;
			}
		}
		#endregion
		#region 构造函数
		public TaxTextBoxNumber()
		{
		}
		#endregion
	}
}
