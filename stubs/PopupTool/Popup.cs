// Stands in for PopupTool.dll: new Popup(content).Show(owner, false) shows a user control (the user centre,
// GrzxControl) as a drop-down under a button of the main window (MainForm.button_yonghuzhongxin_Click).
// `using PopupTool;` in SjscControl.ExportReport.cs needs only the namespace.
using System.Drawing;
using System.Windows.Forms;

namespace PopupTool
{
    public class Popup : ToolStripDropDown
    {
        public Popup(Control content)
        {
            Margin = Padding.Empty;
            Padding = Padding.Empty;
            ToolStripControlHost host = new ToolStripControlHost(content);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            host.Size = content.Size;
            Items.Add(host);
        }

        /// <summary>Shows the content under the owner control: at its left edge, or centred under it.</summary>
        public void Show(Control owner, bool center)
        {
            int x = center ? (owner.Width - Width) / 2 : 0;
            Show(owner, new Point(x, owner.Height));
        }
    }
}
