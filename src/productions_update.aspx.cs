/*
 * Edits one productions row chosen by the id query value. The first request fills the title, url
 * and content boxes from it. tj_Click, on postback, writes the edited boxes back with an UPDATE.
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

public partial class admin_productions_update : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            Response.End();
        }
        // Skipping this on postback keeps the user's edits in the boxes for tj_Click to read.
        if (!IsPostBack)
        {
            int id = Convert.ToInt32(Request.QueryString["id"].ToString());
            string strSql = "select * from productions where id = " + id + "";
            DataTable dt = db.reDt(strSql);

            // Rows[0] throws when no row has this id.
            title.Text = dt.Rows[0]["title"].ToString();
            url.Text = dt.Rows[0]["url"].ToString();
            content.Text = dt.Rows[0]["content"].ToString();
        }
    }

    protected void tj_Click(object sender, EventArgs e)
    {
        string title1 = title.Text.Trim();//去首尾空格
        string url1 = url.Text.Trim();//去首尾空格
                 string content1 = content.Text.Trim();//去首尾空格
        // Only the title is required; url and content may be empty.
        if (title1 == "")
        {
            Response.Write(db.MessageBoxPage("简介不能为空"));
            return;
        }
        int id = Convert.ToInt32(Request.QueryString["id"]);
        // Every value has ' swapped for ’ so none closes its SQL literal early, and id is already
        // an int.
        string strSql2 = "update [productions] set title= '" + title1.Replace("'", "’") + "',url= '" + url1.Replace("'", "’") + "',content= '"+ 
            content1.Replace("'", "’") + "'  where id = " + id + "";
        int result = db.sqlEx(strSql2);

        if (result > 0)
        {
            Response.Write(db.MessageBox("修改成功！", "Default.aspx"));
        }
    }
}
