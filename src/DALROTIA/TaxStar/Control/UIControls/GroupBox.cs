/*
 * Plain subclass of the common GroupBox with no added behavior.
 */
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.UIControls
{
	public class GroupBox : DALROTIA.CommonControls.GroupBox
	{
		public GroupBox():base()
		{
		}
	}
}
