namespace ETaxStarClient
{
	/// <summary>
	/// Has only an empty constructor; it holds no state and has no behavior.
	/// </summary>
	public class ReportViewBinder
	{
		public ReportViewBinder()
		{
		}
	}
}
