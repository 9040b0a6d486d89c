/*
 * A centred, maximized form that hosts a report control and exposes its caption as TitleString.
 */
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.Common
{
	/// <summary>
	/// 显示报表控件的窗体
	/// </summary>
	public class frmNew : Form
	{
		private UserControl _reportControl;

		public frmNew()
		{
			this.StartPosition = FormStartPosition.CenterScreen;
			this.WindowState = FormWindowState.Maximized;
		}

		public UserControl ReportControl
		{
			get { return _reportControl; }
			set
			{
				_reportControl = value;
				_reportControl.Dock = DockStyle.Fill;
				// Each assignment adds the new control without removing an earlier one.
				this.Controls.Add(_reportControl);
			}
		}

		public string TitleString
		{
			get { return this.Text; }
			set { this.Text = value; }
		}
	}
}
