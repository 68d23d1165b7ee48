using System.Web.UI.WebControls;

public partial class admin_hotwebsite
{
    protected Repeater WT;
}
