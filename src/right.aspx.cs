/*
 * Code-behind whose Page_Load and calendar selection handler are both empty, so the page runs no
 * server-side logic.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class admin_right : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void Calendar1_SelectionChanged1(object sender, EventArgs e)
    {
    }
}
