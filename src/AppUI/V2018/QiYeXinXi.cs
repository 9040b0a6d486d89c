/*
 * Turns the company information form into a borderless child form that the main window can embed,
 * and reloads the saved data whenever it becomes visible again.
 */
using System.Windows.Forms;

namespace AppUI.V2018
{
    /// <summary>
    /// 企业信息：企业基础信息窗体（CompanyInformationG1），放在主窗口的内容区中显示
    /// </summary>
    public class QiYeXinXi : CompanyInformation.CompanyInformationG1
    {
        public QiYeXinXi()
        {
            // A form must not be top-level before it can be added to another control.
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Visible = true;
        }

        /// <summary>
        /// 主窗口每次再显示本窗体时，重新载入已保存的企业信息（其他界面可能已改了它），保存时从已保存的值出发
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            if (Visible && Created)
            {
                InitializeControls();
            }
            base.OnVisibleChanged(e);
        }
    }
}
