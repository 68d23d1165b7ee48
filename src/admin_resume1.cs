/*
 * Lists every row of the resume1 table in the JL1 control, but only when the session holds an
 * admin value.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class admin_resume1 : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {

        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            // Returning here skips the query and data binding, but the rest of the page lifecycle
            // still runs and renders.
            return;
        }
        string sql = "select * from resume1";
        DataTable dt1 = db.reDt(sql);
        JL1.DataSource = dt1;
        JL1.DataBind();
    }
}
