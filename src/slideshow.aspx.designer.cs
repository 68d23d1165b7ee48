using System.Web.UI.WebControls;

public partial class admin_slideshow
{
    protected Repeater WT;
}
