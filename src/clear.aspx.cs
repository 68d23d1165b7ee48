/*
 * Lists the clear table page by page for an admin session, with AspNetPager1 driving which rows
 * BindData puts into WT.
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

public partial class admin_clear : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["admin"] == null)
        {
            Response.Write(db.MessageBox("请你登录！", "../manager.aspx"));
            Response.End();
            return;
        }
        // The whole table is read only to count its rows for the pager's total; the rows shown
        // come from BindData.
        string WtSql = "select * from clear";
        DataTable wm = db.reDt(WtSql);

        AspNetPager1.RecordCount = wm.Rows.Count;//数据总记录数 
        BindData();
    }
    #region 绑定数据
    public  void BindData()
    {
        string SQL = "select * from clear";
        System.Data.OleDb.OleDbConnection oConnection = db.GetCon();//连接
        System.Data.OleDb.OleDbDataAdapter oDataAdapter = new System.Data.OleDb.OleDbDataAdapter(SQL, oConnection);
        System.Data.DataSet oDataSet = new System.Data.DataSet();
        // The start row is derived from the pager: PageSize 5 on page 2 skips 5 rows and keeps
        // rows 6 to 10. A page past the end leaves temptbl empty.
        oDataAdapter.Fill(oDataSet, AspNetPager1.PageSize * (AspNetPager1.CurrentPageIndex - 1), AspNetPager1.PageSize, "temptbl");
        System.Data.DataTable paper = oDataSet.Tables["temptbl"];

        WT.DataSource = paper;
        WT.DataBind();
     }
    #endregion
    /// <summary>
    /// 当点击页码转到相应页码
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindData();
    }
}
