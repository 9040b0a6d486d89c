namespace DALROTIA.CommonControls
{
	/// <summary>
	/// UIControls.Label 的基类
	/// </summary>
	public class Label : System.Windows.Forms.Label
	{
	}
}
