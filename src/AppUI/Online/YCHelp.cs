/*
 * Reuses the customer-service form for remote help, replacing its title and label text and adding
 * the hotline from appSettings.
 */
using System.Configuration;

namespace AppUI.Online
{
    /// <summary>
    /// 远程协助：请客服人员远程协助操作（服务热线取程序配置 appSettings 的 Telephone），窗体同客服
    /// </summary>
    public class YCHelp : AppUI.UserControl.KeFu
    {
        public YCHelp()
        {
            this.Text = "远程协助";
            label1.Text = "需要远程协助时，请拨打服务热线，由客服人员远程协助您操作。\r\n\r\n服务热线：" + ConfigurationManager.AppSettings["Telephone"];
        }
    }
}
