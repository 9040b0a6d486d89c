/*
 * Per-cell display rule used by DataGrid. row and col are grid indices, Color.Empty or a null font
 * means use the grid's own, and ToolTip and Tag are reported on hover and click.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.UIControls
{
	public struct ShowStyle
	{
		public int row;
		public int col;
		public Color backcolor;
		public Color forecolor;
		public Font font;
		public string ToolTip;
		public object Tag;
	}

}
