namespace DALROTIA.CommonControls
{
	/// <summary>
	/// UIControls.PictureBox 的基类
	/// </summary>
	public class PictureBox : System.Windows.Forms.PictureBox
	{
	}
}
