/*
 * Radio button exposing Checked as an object Value.
 */
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.UIControls
{
	public class RadioButton : System.Windows.Forms.RadioButton , IUIControlWithValue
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
					// Only the exact string "Y" checks it; null and any other non-bool value
					// uncheck it.
					if(value!=null && value.ToString() == "Y") this.Checked = true ;
					else
						this.Checked = false;
				}
			}
		}

		public RadioButton():base()
		{
		}
	}
}
