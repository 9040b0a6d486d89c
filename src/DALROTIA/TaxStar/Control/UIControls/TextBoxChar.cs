namespace DALROTIA.TaxStar.Control.UIControls {
	/// <summary>
	/// 字符控件
	/// </summary>
	public class TextBoxChar:TaxTextBox
	{
		/// <summary>
		/// 构造函数
		/// </summary>
        public TextBoxChar()
		{
		}
	}
}
