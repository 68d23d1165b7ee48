using System.Web.UI.WebControls;

public partial class admin_resume2
{
    protected Repeater JL2;
}
