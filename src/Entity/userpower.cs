/*
 * Serializable user record holding a nullable ID, a number, a name, a password and a power string.
 */
using System;
namespace Entity
{
	/// <summary>
	/// userpower:实体类
	/// </summary>
    [Serializable]
	public class userpower
	{
		public userpower()
		{}
		#region Model
		private int? _userid;
		private string _userbh;
		private string _username;
		/// <summary>
		/// Holds whatever string is assigned; this class does no hashing or comparison, so the form
		/// of the value depends on the code that sets it.
		/// </summary>
		private string _userpassword;
		private string _power;
		public int? UserID
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public string UserBh
		{
			set{ _userbh=value;}
			get{return _userbh;}
		}
		public string UserName
		{
			set{ _username=value;}
			get{return _username;}
		}
		public string UserPassword
		{
			set{ _userpassword=value;}
			get{return _userpassword;}
		}
		public string Power
		{
			set{ _power=value;}
			get{return _power;}
		}
		#endregion Model

	}
}
