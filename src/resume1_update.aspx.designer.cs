using System.Web.UI.WebControls;

public partial class admin_resume1_update
{
    protected TextBox name;
    protected TextBox job;
    protected TextBox website;
    protected TextBox school;
    protected TextBox education;
    protected TextBox major;
    protected TextBox native;
    protected TextBox birthday;
    protected TextBox hobby;
    protected TextBox mobile;
    protected TextBox email;
    protected TextBox githup;
    protected TextBox dizhi;
    protected ImageMap ImageMap;
    protected FileUpload imgUpload;
}
