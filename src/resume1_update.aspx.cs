/*
 * Edits one resume1 row, chosen by the id query value, including its picture. The first request
 * fills the boxes and ImageMap from that row. preview_Click saves an uploaded picture under
 * ../Upload/ and points ImageMap at it. tj_Click writes all fields plus ImageMap's URL back.
 * ImageMap.ImageUrl is kept in view state across postbacks, which is how a previewed picture
 * reaches tj_Click, so an upload must be previewed before submitting to be stored.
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

public partial class admin_resume1_update : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            Response.End();
        }
        // Filling the boxes only on the first request keeps postbacks from wiping the user's
        // edits.
        if (!IsPostBack)
        {
            int id = Convert.ToInt32(Request.QueryString["id"]);
            string strSql = "select * from [resume1] where id = " + id + "";
            DataTable dt = db.reDt(strSql);

            name.Text = dt.Rows[0]["myname"].ToString();
            // The stored path seeds ImageMap, so a submit without a new upload writes that same
            // path back.
            this.ImageMap.ImageUrl = dt.Rows[0]["img"].ToString();
            job.Text = dt.Rows[0]["job"].ToString();
            website.Text = dt.Rows[0]["website"].ToString();
            school.Text = dt.Rows[0]["school"].ToString();
            education.Text = dt.Rows[0]["education"].ToString();
            major.Text = dt.Rows[0]["major"].ToString();
            native.Text = dt.Rows[0]["native"].ToString();
            birthday.Text = dt.Rows[0]["birthday"].ToString();
            hobby.Text = dt.Rows[0]["hobby"].ToString();
            mobile.Text = dt.Rows[0]["mobile"].ToString();
            email.Text = dt.Rows[0]["email"].ToString();
            githup.Text = dt.Rows[0]["githup"].ToString();
            dizhi.Text = dt.Rows[0]["dizhi"].ToString();
        }
    }

    protected void tj_Click(object sender, EventArgs e)
    {
        string name1 = name.Text.Trim();//去首尾空格
        // Not trimmed: this is the URL set at first load or by preview_Click, not user-typed text.
        string img1 = this.ImageMap.ImageUrl;
        string job1 = job.Text.Trim();//去首尾空格
        string website1 = website.Text.Trim();//去首尾空格
        string school1 = school.Text.Trim();//去首尾空格
        string education1 = education.Text.Trim();//去首尾空格
        string major1 = major.Text.Trim();//去首尾空格
        string native1 = native.Text.Trim();//去首尾空格
        string birthday1 = birthday.Text.Trim();//去首尾空格
        string mobile1 = mobile.Text.Trim();//去首尾空格
        string email1 = email.Text.Trim();//去首尾空格
        string hobby1 = hobby.Text.Trim();//去首尾空格
        string githup1 = githup.Text.Trim();//去首尾空格
        string dizhi1 = dizhi.Text.Trim();//去首尾空格  
    
        // Only the name is required; every other field may be blank.
        if (name1 == "")
        {
            Response.Write(db.MessageBoxPage("姓名不能为空"));
            return;
        }
        int id = Convert.ToInt32(Request.QueryString["id"]);
        // All fourteen values, image URL included, have ' turned into ’ so none breaks out of its
        // quoted literal.
        string strSql = "update [resume1] set myname= '" + name1.Replace("'", "’") + "',img= '" + img1.Replace("'", "’") + "', job= '" + job1.Replace("'", "’") +
            "', website= '" + website1.Replace("'", "’") + "', school= '" + school1.Replace("'", "’") + "', education= '" + education1.Replace("'", "’") +
            "', major= '" + major1.Replace("'", "’") + "', native= '" + native1.Replace("'", "’") + "', birthday= '" + birthday1.Replace("'", "’") +
            "', hobby= '" + hobby1.Replace("'", "’") +
              "', mobile = '" + mobile1.Replace("'", "’") + "', email  = '" + email1.Replace("'", "’") + "', githup = '" + githup1.Replace("'", "’") +
               "', dizhi = '" + dizhi1.Replace("'", "’") + "' where id = " + id + "";

        int result = db.sqlEx(strSql);
        if (result > 0)
        {
            Response.Write(db.MessageBox("修改成功！", "resume1.aspx"));
        }
    }
    protected void preview_Click(object sender, EventArgs e)
    {
        // With no file posted this name is empty, but path3 is then never used.
        String path3 = imgUpload.FileName;
        // Year, month, day, hour, minute, second and millisecond are joined with no separators or
        // zero padding, so the prefix length varies. Month 3, for example, becomes just 3.
        path3 = DateTime.Now.Date.Year.ToString() + "" + DateTime.Now.Date.Month.ToString() + "" + DateTime.Now.Date.Day.ToString() + "" + DateTime.Now.Hour.ToString() + "" + DateTime.Now.Minute.ToString() + "" + DateTime.Now.Second.ToString() + "" + DateTime.Now.Millisecond.ToString() + "" + path3;

        bool isTrue3 = false;
        // isTrue3 stays false when no file was posted or the lowercased extension matches none of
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
            // Server.MapPath resolves ../Upload/ relative to this page. The page-relative URL
            // given to ImageMap is what tj_Click later stores.
            imgUpload.PostedFile.SaveAs(Server.MapPath("../Upload/") + path3);
            ImageMap.ImageUrl = "../Upload/" + path3;
        }
        else
            Response.Write("<script>alert('请选择.gif,.png,.jpeg,.jpg,.bmp 格式的图片!');</script>");
    }

}
