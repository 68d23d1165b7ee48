/*
 * Edits one webtopic row, chosen by the id query parameter. On the first load, that row's fields
 * fill the form controls. The preview handler saves an uploaded image under ../Upload/ and puts
 * its URL in ImageMap.ImageUrl. The submit handler then writes that URL back along with the text
 * fields. Requests without an admin session value end before any of this runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;

public partial class admin_webtopic_updateaspx : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            // Response.End stops the request here, so unlike a plain return it also keeps the
            // postback click handlers from running.
            Response.End();
        }
        if (!IsPostBack)
        {
            // A missing id converts to 0, and non-numeric text throws; the value is concatenated
            // into the SQL as an integer.
            int id = Convert.ToInt32(Request.QueryString["id"]);
            string sql = "select * from [webtopic] where id = " + id + "";
            DataTable dt = db.reDt(sql);
            // Rows[0] expects the query to return a row; with no match this line throws.
            title.Text = dt.Rows[0]["title"].ToString();
            webdate.Text = dt.Rows[0]["webdate"].ToString();
            webtype.Text = dt.Rows[0]["type"].ToString();
            tbContent.Text = dt.Rows[0]["content"].ToString();
            ImageMap.ImageUrl = dt.Rows[0]["img"].ToString();
        }
    }
    protected void tj_Click(object sender, EventArgs e)
    {
        string ntitle = title.Text.Trim();
        string nadate = webdate.Text.Trim();
        string ntype = webtype.Text.Trim();
        string mycontent = tbContent.Text.Trim();
        // The URL is either the one loaded from the row or the one set by preview_Click on an
        // earlier postback.
        string newFilePath = ImageMap.ImageUrl;
        if (ntitle == "")
        {
            Response.Write(db.MessageBoxPage("简介不能为空"));
        }
        else
        {
            int id = Convert.ToInt32(Request.QueryString["id"]);
            string strSql;
            // Single quotes are swapped for a typographic quote so each value stays inside its
            // quoted SQL literal.
            strSql = "update [webtopic] set title= '" + ntitle.Replace("'", "’") + "',img= '" + newFilePath.Replace("'", "’") + "',webdate= '" + nadate.Replace("'", "’") + "', type= '" + ntype.Replace("'", "’") + "',  content= '" + mycontent.Replace("'", "’") + "'  where id = " + id + "";
            int result = db.sqlEx(strSql);
            // Nothing is written back when no row was updated.
            if (result > 0)
            {
                Response.Write(db.MessageBox("修改成功！", "webtopic.aspx"));
            }

        }
    }
    protected void preview_Click(object sender, EventArgs e)
    {

        string filename = imgUpload.FileName;
        // The time parts are not zero-padded and are placed before the original file name.
        filename = System.DateTime.Now.Date.Year.ToString() + "" + System.DateTime.Now.Date.Month.ToString() + "" + System.DateTime.Now.Date.Day.ToString() + "" + System.DateTime.Now.Hour.ToString() + "" + System.DateTime.Now.Minute.ToString() + "" + System.DateTime.Now.Second.ToString() + "" + System.DateTime.Now.Millisecond.ToString() + "" + filename;

        bool fileOK = false;
        if (imgUpload.HasFile)
        {
            String fileExtension;
            // Only the extension is checked, lower-cased and compared against the list below.
            fileExtension = System.IO.Path.GetExtension(imgUpload.FileName).ToLower();
            String[] allowedExtensions = { ".gif", ".png", ".jpeg", ".jpg", ".bmp" };
            for (int i = 0; i < allowedExtensions.Length; i++)
            {
                if (fileExtension == allowedExtensions[i])
                {
                    fileOK = true;
                }
            }
        }

        if (fileOK)
        {
            // Only the file is saved here; the database keeps the old path until tj_Click runs.
            imgUpload.PostedFile.SaveAs(Server.MapPath("../Upload/") + filename);
            ImageMap.ImageUrl = "../Upload/" + filename;
        }
        else
        {
            Response.Write("<script>alert('请选择.gif,.png,.jpeg,.jpg,.bmp 格式的图片!');</script>");
        }
    }
}
