namespace DALROTIA.CommonControls
{
	/// <summary>
	/// UIControls.DataGrid 的基类
	/// </summary>
	public class DataGrid : System.Windows.Forms.DataGrid
	{
	}
}
