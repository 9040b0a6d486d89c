/*
 * Panel subclass whose only change is having no border by default.
 */
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.UIControls
{
	public class Panel : DALROTIA.CommonControls.Panel
	{
		public Panel():base()
		{
			this.BorderStyle = System.Windows.Forms.BorderStyle.None;
		}
	}
}
