// Stand-in for the AspNetPager control, which no package registry serves: a link for each page,
// each a postback that sets CurrentPageIndex (1-based, kept in ViewState) and raises PageChanged.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Wuqi.Webdiyer
{
    public class AspNetPager : WebControl, IPostBackEventHandler
    {
        public event EventHandler PageChanged;

        public int RecordCount { get; set; }

        public int PageSize { get; set; } = 10;

        public int CurrentPageIndex
        {
            get { return ViewState["CurrentPageIndex"] == null ? 1 : (int)ViewState["CurrentPageIndex"]; }
            set { ViewState["CurrentPageIndex"] = value; }
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            CurrentPageIndex = int.Parse(eventArgument);
            if (PageChanged != null) PageChanged(this, EventArgs.Empty);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.ClientScript.GetPostBackEventReference(this, ""); // the links need __doPostBack
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            for (int page = 1; (page - 1) * PageSize < RecordCount; page++)
            {
                writer.Write("<a href=\"{0}\">{1}</a> ", Page.ClientScript.GetPostBackClientHyperlink(this, page.ToString()), page);
            }
        }
    }
}
