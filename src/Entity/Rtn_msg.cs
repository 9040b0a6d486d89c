/*
 * Serializable result message carried in four public string fields rather than properties, all
 * null until assigned.
 */
using System;
namespace Entity
{
	/// <summary>
	/// 返回值：实体类
	/// </summary>
    [Serializable]
    public class Rtn_msg
	{
		public Rtn_msg()
		{}
		#region Model

        public string rtn_code ;

        public string Code ;

        public string Message ;
		public string Reason ;
		#endregion Model

	}
}
