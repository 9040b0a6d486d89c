/*
 * Hosts an NuserManage form as a borderless child that fills this control. TopLevel must be false
 * before the form can be added to Controls and shown inside it.
 */
using System.Windows.Forms;
using AppUI.CompanyInformation;

namespace AppUI.V2018.UserManager
{
    /// <summary>
    /// 用户管理：在主窗口内容区显示用户信息管理窗体 NuserManage
    /// </summary>
    public class UserManager : System.Windows.Forms.UserControl
    {
        public UserManager()
        {
            NuserManage form = new NuserManage();
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            this.Controls.Add(form);
            form.Show();
        }
    }
}
