/*
 * Check box exposing its Checked state as an object Value; the setter also maps the string "Y" to
 * checked.
 */
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.UIControls
{
	public class CheckBox : System.Windows.Forms.CheckBox , IUIControlWithValue
	{
		public object Value
		{
			get
			{ 
				return this.Checked;
			}
			set
			{
                if (value is bool)
				{
					this.Checked = (bool)value;
				}
				else
				{
					// Any non-bool value unchecks the box unless its text is exactly "Y", so null,
					// "N" and "y" all give false.
					this.Checked =( value!=null && value.ToString() == "Y" );							
				}
			}
		}

		public CheckBox():base()
		{
		}
	}
}
