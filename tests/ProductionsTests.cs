/*
 * Checks the login guard of the admin pages and the production list, paging, add, update and
 * delete against the site's database, each step through a Browser that keeps the session cookie.
 */
using Xunit;

[Collection("site")]
public class ProductionsTests(Site site)
{
    [Fact]
    public void LogInIsNeededAndChecksThePassword()
    {
        // A new Browser has no session cookie, so admin pages answer with the alert that leads to
        // manager.aspx.
        var browser = new Browser(site.Address);
        Assert.Contains("location.href='../manager.aspx'", browser.Get("admin/Default.aspx"));
        Assert.Contains("location.href='../manager.aspx'", browser.Get("admin/productions_add.aspx"));
        Assert.Contains("alert('用户名或密码错误！')", browser.Post("manager.aspx", "login", ("name", "admin"), ("password", "wrong")));
        Assert.Contains("location.href='../manager.aspx'", browser.Get("admin/Default.aspx"));
        // The redirect after a good login is followed, so the answer is the admin frameset.
        Assert.Contains("<frame src=\"right.aspx\"", browser.Post("manager.aspx", "login", ("name", "admin"), ("password", "admin")));
        Assert.DoesNotContain("manager.aspx", browser.Get("admin/Default.aspx"));
    }

    [Theory]
    [InlineData("Default.aspx", null)]
    [InlineData("clear.aspx", null)]
    [InlineData("message.aspx", null)]
    [InlineData("productions_add.aspx", "tj")]
    [InlineData("productions_update.aspx?id=1", "tj")]
    [InlineData("clear_update.aspx?id=1", "tj")]
    [InlineData("resume1_update.aspx?id=1", "preview")]
    [InlineData("resume2_update.aspx?id=1", "tj")]
    [InlineData("webtopic_update.aspx?id=1", "preview")]
    [InlineData("slideshow_update.aspx", "preview")]
    public void APagePostedBackWithoutTheLogInOnlyAsksForIt(string page, string button)
    {
        // insert or ignore keeps row 1 when an earlier test already made it, so the update pages
        // find something to show.
        site.Sql("insert or ignore into productions (id, title) values (1, 'first')");
        var browser = site.LogIn();
        browser.Get("admin/" + page);
        // The session cookie is dropped but the shown form stays, so the post carries the page's
        // fields and no login.
        browser.Forget();
        // Pages without a button get a pager postback; the rest get a title and a file, which
        // sends the post as multipart.
        string answer = browser.Post("admin/" + page, button, button == null ? [("__EVENTTARGET", "AspNetPager1")]
            : [("title", "anonymous"), ("imgUpload", ("photo.png", new byte[] { 137, 80, 78, 71 }))]);
        // Anchored at both ends, the match allows nothing but the alert script in the answer.
        Assert.Matches("^<script>alert\\('[^']*'\\);location.href='../manager.aspx';</script>$", answer);
    }

    [Fact]
    public void TheListPagesThroughTheProductions()
    {
        // Eleven rows, p1 to p11, leave one row for the second page.
        site.Sql("delete from productions; insert into productions (title) values " + string.Join(",", Enumerable.Range(1, 11).Select(i => $"('p{i}')")));
        var browser = site.LogIn();
        string first = browser.Get("admin/Default.aspx");
        Assert.Contains("<td>p10</td>", first);
        Assert.DoesNotContain("<td>p11</td>", first);
        // The event argument is the 1-based page number the pager link would post.
        string second = browser.Post("admin/Default.aspx", null, ("__EVENTTARGET", "AspNetPager1"), ("__EVENTARGUMENT", "2"));
        Assert.Contains("<td>p11</td>", second);
        Assert.DoesNotContain("<td>p10</td>", second);
    }

    [Fact]
    public void AddInsertsAProductionWithATitle()
    {
        var browser = site.LogIn();
        // A title of one space is refused as well, and the count below shows no row was added.
        Assert.Contains("alert('标题不能为空')", browser.Post("admin/productions_add.aspx", "tj", ("title", " "), ("url", "no title")));
        Assert.Equal("0", site.Sql("select count(*) from productions where url = 'no title'"));
        Assert.Contains("location.href='Default.aspx'", browser.Post("admin/productions_add.aspx", "tj", ("title", "added"), ("url", "http://a/"), ("content", "text")));
        Assert.Equal("added|http://a/|text", site.Sql("select title, url, content from productions where title = 'added'"));
    }

    [Fact]
    public void UpdateShowsAndSavesTheProduction()
    {
        string id = site.Sql("insert into productions (title, url, content) values ('before', 'u', 'c'); select last_insert_rowid()");
        var browser = site.LogIn();
        Assert.Contains("value=\"before\"", browser.Get("admin/productions_update.aspx?id=" + id));
        Assert.Contains("location.href='Default.aspx'", browser.Post("admin/productions_update.aspx?id=" + id, "tj", ("title", "it's")));
        // The posted ASCII apostrophe is stored as ’, while url and content keep the values the
        // form showed.
        Assert.Equal("it’s|u|c", site.Sql("select title, url, content from productions where id = " + id));
    }

    [Fact]
    public void DeleteRemovesTheNamedProduction()
    {
        // last_insert_rowid() - 1 is the id of 'gone', inserted just before 'kept'.
        string id = site.Sql("insert into productions (title) values ('gone'); insert into productions (title) values ('kept'); select last_insert_rowid() - 1");
        Assert.Contains("location.href='Default.aspx'", site.LogIn().Get("admin/productions_del.aspx?id=" + id));
        Assert.Equal("kept", site.Sql("select group_concat(title) from productions where title in ('gone', 'kept')"));
    }
}
