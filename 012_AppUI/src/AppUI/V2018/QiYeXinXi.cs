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
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Visible = true;
        }
    }
}
