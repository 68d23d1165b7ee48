using System.Web.UI.WebControls;

public partial class admin_Default
{
    protected Repeater WT;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
