namespace DALROTIA.CommonControls
{
	/// <summary>
	/// UIControls.GroupBox 的基类
	/// </summary>
	public class GroupBox : System.Windows.Forms.GroupBox
	{
	}
}
