/*
 * Integer text box that accepts an optional minus and up to nine digits while typing; validation
 * caps the value at int.MaxValue.
 */
namespace DALROTIA.TaxStar.Control.UIControls
{
	/// <summary>
	/// 整数控件
	/// </summary>
	public class TextBoxInteger : TaxTextBoxNumber
	{
		private const string REGEX_STRING = @"^-?[0-9]{0,9}$";

		#region 构造函数
		public TextBoxInteger()
		{
			this._maxVal = int.MaxValue;
		}
		#endregion
		/// <summary>
		/// 返回REGEX_STRING正则表达式.
		/// </summary>
		/// <returns></returns>
		protected override string GetRegexString()
		{
			return REGEX_STRING;
		}
	}
}
