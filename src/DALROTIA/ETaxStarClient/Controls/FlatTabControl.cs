/*
 * Tab strip drawn as flat buttons; the colour set through myBackColor is also written to
 * BackColor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DALROTIA.ETaxStarClient.Controls
{
	/// <summary>
	/// 平面样式的选项卡，myBackColor为选项卡条的底色
	/// </summary>
	public class FlatTabControl : TabControl
	{
		private Color _myBackColor = SystemColors.Control;

		public FlatTabControl()
		{
			this.Appearance = TabAppearance.FlatButtons;
		}

		public Color myBackColor
		{
			get { return _myBackColor; }
			set
			{
				_myBackColor = value;
				this.BackColor = value;
				// Repaints at once so the new colour shows.
				this.Invalidate();
			}
		}
	}
}
