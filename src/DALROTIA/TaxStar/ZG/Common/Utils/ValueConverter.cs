/*
 * Converts a value to double, returning 0 for null, DBNull, or empty or whitespace text.
 */
using System;

namespace DALROTIA.TaxStar.ZG.Common.Utils
{
	/// <summary>
	/// 数值转换，空值为0
	/// </summary>
	public class ValueConverter
	{
		public static double ConvertToDouble(object value)
		{
			if (value == null || value == DBNull.Value || value.ToString().Trim() == "")
			{
				return 0;
			}
			return Convert.ToDouble(value);
		}
	}
}
