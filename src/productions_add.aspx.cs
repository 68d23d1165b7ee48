/*
 * Inserts a productions row from the title, url and content boxes when tj_Click fires, for an
 * admin session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_productions_add : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.End ends the request, so no form is served without the session.
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请登录!", "../manager.aspx"));
            Response.End();
        }
    }

    protected void tj_Click(object sender, EventArgs e)
    {
        string title1 = title.Text.Trim();//去首尾空格
        string url1 = url.Text.Trim();
        string content1 = content.Text.Trim();//去首尾空格
        if (title1 == "")
        {
            Response.Write(db.MessageBoxPage("标题不能为空"));
            return;
        }
        // Only the title must be non-empty. Each value has ' replaced by ’ so it stays inside its
        // quoted literal.
        string strSql = "insert into [productions] (title,url, content) values ('" + title1.Replace("'", "’") + "','" + url1.Replace("'", "’") + "','" + content1.Replace("'", "’") + "')";

        int result = db.sqlEx(strSql);
        if (result > 0)
        {
            Response.Write(db.MessageBox("添加成功！", "Default.aspx"));
        }
    }
}
