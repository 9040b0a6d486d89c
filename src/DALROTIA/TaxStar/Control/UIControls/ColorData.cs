/*
 * Shared colours for text boxes: white when editable, white smoke when disabled or read-only, and
 * black text.
 */
using System.Drawing;

namespace DALROTIA.TaxStar.Control.UIControls
{
	/// <summary>
	/// Summary description for ColorData.
	/// </summary>
	public class ColorData
	{
		public ColorData()
		{
			
		}
		public static readonly Color DISABLED_COLOR=Color.WhiteSmoke;
		public static readonly Color ENABLED_COLOR=Color.White;
		public static readonly Color FORE_COLOR=Color.Black;
	}
}
