namespace DALROTIA.CommonControls
{
	/// <summary>
	/// UIControls.Panel 的基类
	/// </summary>
	public class Panel : System.Windows.Forms.Panel
	{
	}
}
