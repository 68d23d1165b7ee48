using System.Web.UI.WebControls;

public partial class admin_productions_add
{
    protected TextBox title;
    protected TextBox url;
    protected TextBox content;
}
