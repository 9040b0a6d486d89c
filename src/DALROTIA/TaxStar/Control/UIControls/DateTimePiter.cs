/*
 * Date picker whose object Value treats an empty Text as no date, returning "" instead of a
 * DateTime.
 */
using System;
using System.Windows.Forms; 

using DALROTIA.CommonControls;

namespace DALROTIA.TaxStar.Control.UIControls
{
	public class DateTimePiter : DALROTIA.CommonControls.DateTimePiter , IUIControlWithValue
	{
		public object Value
		{
			get
			{
				if(this.Text == "") return "";
				return base.Value;
			}
			set
			{
				if(value is DateTime)
				{
					base.Value = (DateTime)value;
				}
				else
				{
					// Null or empty input clears the text instead of setting a date. Any other
					// value goes through DateTime.Parse, which throws FormatException on
					// unparseable text; the text is then written in yyyy/MM/dd form.
					if(value == null || value.ToString() == "" )
					{
						base.Text = "";
						return;
					}
					base.Value =DateTime.Parse(value.ToString());
					base.Text = DateTime.Parse(value.ToString()).ToString("yyyy/MM/dd");
				}
				
			}
		}

		public DateTimePiter()
		{
			
		}
	}
}
