/*
 * Lets callers show a message, or ask a question and get back the user's DialogResult with a
 * chosen default button.
 */
using System.Windows.Forms;

namespace DALROTIA.TaxStar.ShowMessage
{
	/// <summary>
	/// 向用户显示提示信息
	/// </summary>
	public interface IShowMessage
	{
		void Show(string message);
		DialogResult Show(string message, MessageBoxDefaultButton defaultButton);
	}
}
