using System.Web.UI.WebControls;

public partial class admin_honor
{
    protected Repeater WT;
}
