using System.Web.UI.WebControls;

public partial class admin_resume2_update
{
    protected TextBox pingmian;
    protected TextBox wangzhan;
    protected TextBox bangong;
    protected TextBox qita;
    protected TextBox synopsis;
    protected TextBox tbContent;
    protected TextBox experience;
    protected TextBox chuangyi;
}
