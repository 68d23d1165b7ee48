using System.Web.UI.WebControls;

public partial class admin_webtopic_updateaspx
{
    protected TextBox title;
    protected TextBox webdate;
    protected TextBox webtype;
    protected TextBox tbContent;
    protected ImageMap ImageMap;
    protected FileUpload imgUpload;
}
