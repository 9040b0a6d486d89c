// Stands in for BSE.Windows.Forms.dll (expandable panels). DangerTs and DangerTsG only declare fields of these
// types; each is a plain panel.
namespace BSE.Windows.Forms
{
    public class Panel : System.Windows.Forms.Panel
    {
    }

    public class XPanderPanelList : System.Windows.Forms.Panel
    {
    }

    public class XPanderPanel : System.Windows.Forms.Panel
    {
    }
}
