namespace DALROTIA.CommonControls
{
	/// <summary>
	/// UIControls.DateTimePiter 的基类
	/// </summary>
	public class DateTimePiter : System.Windows.Forms.DateTimePicker
	{
	}
}
