/*
 * Adds slideshow images. preview_Click saves an uploaded picture under ../Upload/ and shows it in
 * ImageMap. tj_Click inserts ImageMap's URL as a new slideshow row. ImageMap.ImageUrl survives
 * postbacks in view state, so tj_Click sees the URL set by an earlier preview.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_slideshow_update : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.End stops the request, so the form is never served without the session.
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            Response.End();
        }
    }

    protected void tj_Click(object sender, EventArgs e)
    {
        string img1 = this.ImageMap.ImageUrl;

        // An empty ImageUrl stops the insert and only writes the message.
        if (img1 == "")
        {
            Response.Write(db.MessageBoxPage("标题不能为空"));
            return;
        }
        // The URL has ' swapped for ’ so it stays inside the quoted literal.
        string strSql = "insert into [slideshow] (img) values  ('" + img1.Replace("'", "’") + "')";

        int result = db.sqlEx(strSql);
        if (result > 0)
        {
            Response.Write(db.MessageBox("添加成功！", "slideshow.aspx"));
        }
    }
    protected void preview_Click(object sender, EventArgs e)
    {
        String path3 = imgUpload.FileName;
        // The name is prefixed with the date and time parts joined unpadded, down to milliseconds,
        // so uploads with the same file name get distinct names.
        path3 = DateTime.Now.Date.Year.ToString() + "" + DateTime.Now.Date.Month.ToString() + "" + DateTime.Now.Date.Day.ToString() + "" + DateTime.Now.Hour.ToString() + "" + DateTime.Now.Minute.ToString() + "" + DateTime.Now.Second.ToString() + "" + DateTime.Now.Millisecond.ToString() + "" + path3;

        bool isTrue3 = false;
        // isTrue3 turns true only when a file was posted and its lowercased extension is one of
        // the five listed.
        if (imgUpload.HasFile)
        {
            string fileExt = System.IO.Path.GetExtension(this.imgUpload.FileName).ToLower();
            string[] arrTemp = { ".gif", ".png", ".jpeg", ".jpg", ".bmp" };
            foreach (string s in arrTemp)
            {
                if (fileExt == s)
                {
                    isTrue3 = true;
                }
            }
        }
        if (isTrue3)
        {
            // The file lands in the folder ../Upload/ maps to, and ImageMap keeps the
            // page-relative URL for tj_Click to insert.
            imgUpload.PostedFile.SaveAs(Server.MapPath("../Upload/") + path3);
            this.ImageMap.ImageUrl = "../Upload/" + path3;
        }
        else
            Response.Write("<script>alert('请选择.gif,.png,.jpeg,.jpg,.bmp 格式的图片!');</script>");
    }
}
