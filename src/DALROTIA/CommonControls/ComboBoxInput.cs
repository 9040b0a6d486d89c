namespace DALROTIA.CommonControls
{
	/// <summary>
	/// UIControls.ComboBoxInput 的基类（可输入的下拉框）
	/// </summary>
	public class ComboBoxInput : System.Windows.Forms.ComboBox
	{
	}
}
