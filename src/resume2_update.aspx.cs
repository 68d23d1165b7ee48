/*
 * Edits one resume2 row picked by the id query value. The first request copies its eight text
 * columns into the boxes. tj_Click, on postback, reads the boxes back and saves them with one
 * UPDATE.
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

public partial class admin_resume2_update : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            Response.End();
        }
        // Loading only on the first request keeps stored values from replacing the user's edits
        // before tj_Click.
        if (!IsPostBack)
        {
            int id = Convert.ToInt32(Request.QueryString["id"]);
            string strSql = "select * from [resume2] where id = " + id + "";
            DataTable dt = db.reDt(strSql);

            // Rows[0] throws when no row has this id; a missing id converts to 0.
            pingmian.Text = dt.Rows[0]["pingmian"].ToString();
            wangzhan.Text = dt.Rows[0]["wangzhan"].ToString();
            bangong.Text = dt.Rows[0]["bangong"].ToString();
            qita.Text = dt.Rows[0]["qita"].ToString();
            synopsis.Text = dt.Rows[0]["synopsis"].ToString();
            // The education column is shown in tbContent, and tj_Click writes tbContent back into
            // education.
            tbContent.Text = dt.Rows[0]["education"].ToString();
            experience.Text = dt.Rows[0]["experience"].ToString();
            chuangyi.Text = dt.Rows[0]["chuangyi"].ToString();
        }
    }

    protected void tj_Click(object sender, EventArgs e)
    {
        string pingmian1 = pingmian.Text.Trim();//去首尾空格
        string wangzhan1 = wangzhan.Text.Trim();//去首尾空格
        string chuangyi1 = chuangyi.Text.Trim();//去首尾空格
        string bangong1 = bangong.Text.Trim();
        string qita1 = qita.Text.Trim();
        string synopsis1 = synopsis.Text.Trim();
        string education1 = tbContent.Text.Trim();
        string experience1 = experience.Text.Trim();
        // Only the synopsis is required; the other seven fields may be empty.
        if (synopsis1 == "")
        {
            Response.Write(db.MessageBoxPage("简介不能为空"));
            return;
        }
        int id = Convert.ToInt32(Request.QueryString["id"]);
        // Each value has ' swapped for ’ so it cannot end its quoted literal.
        string strSql2 = "update [resume2] set pingmian= '" + pingmian1.Replace("'", "’") + "',chuangyi= '" + chuangyi1.Replace("'", "’") + "',wangzhan= '"
                + wangzhan1.Replace("'", "’") + "', bangong= '" + bangong1.Replace("'", "’") + "', qita= '" + qita1.Replace("'", "’") + "', synopsis= '"
                + synopsis1.Replace("'", "’") + "', education= '" + education1.Replace("'", "’") + "', experience= '" + experience1.Replace("'", "’") + "'  where id = " + id + "";
        int result = db.sqlEx(strSql2);

        if (result > 0)
        {
            Response.Write(db.MessageBox("修改成功！", "resume2.aspx"));
        }
    }
}
