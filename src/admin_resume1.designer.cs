using System.Web.UI.WebControls;

public partial class admin_resume1
{
    protected Repeater JL1;
}
