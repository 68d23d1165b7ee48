using System.Web.UI.WebControls;

public partial class admin_clear
{
    protected Repeater WT;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
