/*
 * Stops saving unless the machine's current UTC offset is exactly eight hours.
 */
using System;

namespace DALROTIA.TaxStar.ZG.Common
{
	/// <summary>
	/// 报表日期按北京时间记录
	/// </summary>
	public class TimeZoneInformation
	{
		/// <summary>
		/// 当前时区不是北京时间(UTC+08:00)时不允许保存
		/// </summary>
		public static void VilidateCurrentTimeZoneBias()
		{
			// The offset is taken for the present moment, so it includes any daylight saving shift
			// then in effect.
			if (TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now) != new TimeSpan(8, 0, 0))
			{
				throw new ApplicationException("请将系统时区设置为北京时间(UTC+08:00)");
			}
		}
	}
}
