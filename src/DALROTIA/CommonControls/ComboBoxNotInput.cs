/*
 * A list-only combo box whose string properties never return null.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DALROTIA.CommonControls
{
	/// <summary>
	/// 不可输入的下拉框：值为字符串；DrawMode为OwnerDrawFixed时自己绘制列表项
	/// </summary>
	public class ComboBoxNotInput : ComboBox
	{
		public ComboBoxNotInput()
		{
			this.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		/// <summary>
		/// 选中项的值，未选中为""
		/// </summary>
		public new string SelectedValue
		{
			// A null base value, as with no selection, becomes "".
			get { return base.SelectedValue == null ? "" : base.SelectedValue.ToString(); }
			set { base.SelectedValue = value; }
		}

		/// <summary>
		/// 选中项显示的文字
		/// </summary>
		public new string SelectedText
		{
			get { return this.SelectedIndex < 0 ? "" : this.GetItemText(this.SelectedItem); }
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			// Index is -1 when there is no item to draw, so only the background and the focus
			// rectangle appear.
			if (e.Index >= 0)
			{
				TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			}
			e.DrawFocusRectangle();
			// Calling the base raises DrawItem for any outside handlers.
			base.OnDrawItem(e);
		}
	}
}
