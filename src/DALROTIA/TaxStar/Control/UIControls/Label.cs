/*
 * Label that can mark a required field with a red asterisk painted near its right edge, and whose
 * Value maps to Text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DALROTIA.TaxStar.Control.UIControls {
	public class Label : DALROTIA.CommonControls.Label  {
		#region fields
		
		bool _starMark = false;//用作必填项
		public bool StarMark {
			get {
				return this._starMark;
			}
			set {
				this._starMark = value;
				this.Invalidate(this.ClientRectangle);
			}
		}
		#endregion

		#region 构造函数
		public Label() {
			this.Paint += new PaintEventHandler(this.myPaint);
		}
		#endregion


		private void myPaint(object sender, PaintEventArgs e) {
			if (this._starMark) {
				// The star's left side sits 15 pixels from the right edge, and it is centred
				// vertically using its measured height.
				e.Graphics.DrawString("*", this.Font, new SolidBrush(Color.Red), this.Width - 15, this.Height / 2 - e.Graphics.MeasureString("*", this.Font).Height / 2);
			}
		}


		public object Value {
			get {
				return this.Text;
			}
			set {
			    this.Text  = value.ToString();
			}
		}
	}
}
