/*
 * ListView whose Value only stores and returns the Tag object, leaving the displayed items
 * untouched.
 */
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.UIControls
{
	public class ListView : System.Windows.Forms.ListView, IUIControlWithValue
	{
		public object Value{
			get{ return this.Tag;}
			set{ this.Tag = value; }
		}
		public ListView():base()
		{
			
		}
	}
}
