using System.Web.UI.WebControls;

public partial class admin_slideshow_update
{
    protected ImageMap ImageMap;
    protected FileUpload imgUpload;
}
