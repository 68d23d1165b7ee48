/*
 * Compares the trimmed name and the untrimmed password with the adminName and adminPassword app
 * settings; a match stores the name in Session["admin"], the value admin pages check.
 */
using System;
using System.Configuration;
using System.Web.UI;

public partial class manager : System.Web.UI.Page
{
    DB db = new DB();
    protected void login_Click(object sender, EventArgs e)
    {
        if (name.Text.Trim() == ConfigurationManager.AppSettings["adminName"] && password.Text == ConfigurationManager.AppSettings["adminPassword"])
        {
            Session["admin"] = name.Text.Trim();
            Response.Redirect("admin/index.html");
        }
        else
        {
            Response.Write(db.MessageBoxPage("用户名或密码错误！"));
        }
    }
}
