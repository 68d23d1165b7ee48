/*
 * Lists each webtopic row through the WT repeater for a logged-in admin, and otherwise writes only
 * the alert that redirects to ../manager.aspx, skipping the query.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_webtopic : System.Web.UI.Page
{
    private DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            return;
        }
        string WtSql = "select * from webtopic";
        DataTable wm = db.reDt(WtSql);
        WT.DataSource = wm;
        WT.DataBind();
    }
}
