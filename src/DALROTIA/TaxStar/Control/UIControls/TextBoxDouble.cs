/*
 * Decimal text box whose input pattern is built from the allowed number of digits before and after
 * the point; values are normalised through decimal when set.
 */
using System;

namespace DALROTIA.TaxStar.Control.UIControls
{
	/// <summary>
	/// 浮点数控件
	/// </summary>
	public class TextBoxDouble:TaxTextBoxNumber
	{
		/// <summary>
		/// 正则表达式
		/// </summary>
		private const string REGEX_STRING = @"^-?([1-9]{0,F}|[1-9]{0,F}\.|[1-9]{0,F}\.[0-9]{0,B}|[1-9]\d{0,F}|[1-9]\d{0,F}\.|[1-9]\d{0,F}\.[0-9]{0,B}|0|0\.|0\.[0-9]{0,B})$";
		/// <summary>
		/// 小数点前长
		/// </summary>
		private int _forwardDotLength=1000; 
		/// <summary>
		/// 小数点后长
		/// </summary>
		private int _behindDotLength=1000;



		#region Event

		public TextBoxDouble()
		{
			// No upper bound applies unless MaxValue is set.
			this._maxVal = decimal.MaxValue;
		}

		public override object Value {
			get {
				return this.Text;
			}
			set {
				if (value != null) {
					try {
						this.Text = Convert.ToDecimal(value).ToString();
					} catch {
						this.Text = value.ToString();
					}			
				}
			}
		}
		#endregion

		#region 设置数字位数

		public int ForwardDotLength {
			get {
				return this._forwardDotLength;
			}

			set {
				this._forwardDotLength = value;
			}
		}

		public int BehindDotLength {
			get {
				return this._behindDotLength;
			}

			set {
				this._behindDotLength = value;
			}
		}
		#endregion

		protected override string GetRegexString()
		{
			string tempStr=REGEX_STRING;
			// Every F becomes the integer-digit count minus one, since the first digit is matched
			// separately, and every B becomes the fraction-digit count. Example: 3 and 2 allow up
			// to 123.45.
			return tempStr.Replace("F",(this._forwardDotLength-1).ToString()).Replace("B",(this._behindDotLength).ToString());
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			// A point with no digits is cleared before the maximum check.
			if (this.Text == "." || this.Text == "-.")
			{
				this.Text = "";
				base.OnValidating(e);
				return;
			}
			base.OnValidating(e);
		}
	}
}
