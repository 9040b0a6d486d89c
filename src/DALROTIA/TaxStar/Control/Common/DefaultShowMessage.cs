/*
 * Shows messages in MessageBox dialogs captioned "提示". The one-argument form only informs; the
 * overload asks Yes or No, returns the button pressed, and uses defaultButton as the preselected
 * button.
 */
using System.Windows.Forms;
using DALROTIA.TaxStar.ShowMessage;

namespace DALROTIA.TaxStar.Control.Common
{
	/// <summary>
	/// 用消息框显示提示信息
	/// </summary>
	public class DefaultShowMessage : IShowMessage
	{
		public void Show(string message)
		{
			MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 询问（是/否）
		/// </summary>
		public DialogResult Show(string message, MessageBoxDefaultButton defaultButton)
		{
			return MessageBox.Show(message, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton);
		}
	}
}
