/*
 * Deletes the honor row given by the id query value when an admin session exists.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_honor_del : System.Web.UI.Page
{
    private DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            return;
        }
        // ToString throws on a missing id and ToInt32 on a non-numeric one, so no delete runs for
        // bad input.
        int id = Convert.ToInt32(Request.QueryString["id"].ToString());
        //计算机要以单引号，文本
        //数字 ，单引号影响运算
        string strSql = "delete from [honor] where id = " + id + "";

        int result = db.sqlEx(strSql);
        // Only a positive result from sqlEx produces the success message.
        if (result > 0)
        {
            Response.Write(db.MessageBox("删除成功！", "honor.aspx"));
        }
    }
}
