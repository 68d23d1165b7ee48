using System.Web.UI.WebControls;

public partial class manager
{
    protected TextBox name;
    protected TextBox password;
}
