/*
 * Serializable record of a string key, a nullable year and ten JE values, each property reading
 * and writing its own field. Every field except EquClCode has an initial value, so a new object
 * reads zeros for kyear and the decimal JE values, while EquClCode alone starts null.
 */
using System;
namespace Entity {

    //KuiSunjg
    [Serializable]
    public class KuiSunjg {    
        public KuiSunjg() {}
		#region Model
		private string _EquCLCode;
		private int? _kyear = 0;
		private decimal? _je2 = 0;
		private decimal? _je3 = 0;
		private decimal? _je4 = 0;
		private decimal? _je5 = 0;
		/// <summary>
		/// JE6 is the only string in the JE series and starts as an empty string, so it cannot be
		/// added to the decimal JE values without conversion.
		/// </summary>
		private string _je6 = "";
		private decimal? _je7 = 0;
		private decimal? _je8 = 0;
		private decimal? _je9 = 0;
		private decimal? _je10 = 0;
		private decimal? _je11 = 0;
		public string EquClCode
		{
			set{ _EquCLCode=value;}
			get{return _EquCLCode;}
		}
		public int? kyear
		{
			set{ _kyear=value;}
			get{return _kyear;}
		}
		public decimal? JE2
		{
			set{ _je2=value;}
			get{return _je2;}
		}
		public decimal? JE3
		{
			set{ _je3=value;}
			get{return _je3;}
		}
		public decimal? JE4
		{
			set{ _je4=value;}
			get{return _je4;}
		}
		public decimal? JE5
		{
			set{ _je5=value;}
			get{return _je5;}
		}
		public string JE6
		{
			set{ _je6=value;}
			get{return _je6;}
		}
		public decimal? JE7
		{
			set{ _je7=value;}
			get{return _je7;}
		}
		public decimal? JE8
		{
			set{ _je8=value;}
			get{return _je8;}
		}
		public decimal? JE9
		{
			set{ _je9=value;}
			get{return _je9;}
		}
		public decimal? JE10
		{
			set{ _je10=value;}
			get{return _je10;}
		}
		public decimal? JE11
		{
			set{ _je11=value;}
			get{return _je11;}
		}
		#endregion Model

    }
}
