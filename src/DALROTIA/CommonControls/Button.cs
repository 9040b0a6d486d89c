namespace DALROTIA.CommonControls
{
	/// <summary>
	/// UIControls.Button 的基类
	/// </summary>
	public class Button : System.Windows.Forms.Button
	{
	}
}
