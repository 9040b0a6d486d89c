/*
 * Plain subclass of the common PictureBox with no added behavior.
 */
using System.Windows.Forms; 

using DALROTIA.CommonControls;

namespace DALROTIA.TaxStar.Control.UIControls
{
	public class PictureBox : DALROTIA.CommonControls.PictureBox
	{
		public PictureBox():base()
		{
		}
	}
}
