using System.Web.UI.WebControls;

public partial class admin_clear_update
{
    protected TextBox title;
    protected TextBox date;
    protected TextBox tbContent;
}
