namespace DALROTIA.CommonControls
{
	/// <summary>
	/// 表格样式数据的基类
	/// </summary>
	public class DataGridStyleData
	{
	}
}
