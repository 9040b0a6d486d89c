/*
 * Text-change handler that caps a text box's contents at IMaxLength bytes in the system default
 * encoding rather than characters. The sender must be both an IUITextBox and a TextBox.
 */
using System;

namespace DALROTIA.TaxStar.Control.UIControls
{
	public class TextBoxEvent
	{
		public void Text_Change(object sender ,EventArgs e)
		{
			string svalue=((IUITextBox)sender).Value.ToString();
			int imax =((IUITextBox)sender).IMaxLength ;
			// The character-count test skips the byte count for short text. For example, with imax
			// 10 and six characters of two bytes each, the text is 12 bytes, so it is cut to its
			// first 10 bytes and the caret is placed at 10.
			if(svalue.Length>imax/2 && GetStringLength(svalue)>imax)
			{
				byte[ ] bytes;   
				bytes=System.Text.Encoding.Default.GetBytes(svalue);   
				((IUITextBox)sender).Value=System.Text.Encoding.Default.GetString(bytes,0,imax);
				((System.Windows.Forms.TextBox)sender).Select(imax,0);
			}
		}

		private int GetStringLength(string input)
		{
			return System.Text.Encoding.Default.GetBytes(input).Length;
		}

		public TextBoxEvent()
		{
			
		}
	}
}
