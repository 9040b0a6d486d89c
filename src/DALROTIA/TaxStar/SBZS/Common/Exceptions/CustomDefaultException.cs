/*
 * Exception type for filing data that does not meet requirements, carrying only a message.
 */
using System;

namespace DALROTIA.TaxStar.SBZS.Common.Exceptions
{
	/// <summary>
	/// 申报数据不符合要求
	/// </summary>
	public class CustomDefaultException : ApplicationException
	{
		public CustomDefaultException(string message) : base(message)
		{
		}
	}
}
