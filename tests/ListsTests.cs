/*
 * Checks four admin list pages against rows written straight into the site's database, then the
 * delete links and pages of three tables, and the clear_update form's check and save; the "site"
 * collection gives these tests one shared server.
 */
using Xunit;

[Collection("site")]
public class ListsTests(Site site)
{
    [Theory]
    [InlineData("clear", "title, cleardate", "'listed', '2026-02-03'", "<td>listed</td><td>2026-02-03</td>")]
    [InlineData("honor", "title", "'listed'", "<td>listed</td>")]
    [InlineData("hotwebsite", "title, url", "'listed', 'http://w/'", "<td>listed</td><td>http://w/</td>")]
    [InlineData("message", "name, content", "'listed', 'hello'", "<td>listed</td><td>hello</td>")]
    public void TheListShowsTheRows(string table, string columns, string values, string row)
    {
        site.Sql($"insert into {table} ({columns}) values ({values})");
        Assert.Contains(row, site.LogIn().Get($"admin/{table}.aspx"));
    }

    [Theory]
    [InlineData("clear")]
    [InlineData("honor")]
    [InlineData("hotwebsite")]
    public void DeleteFromTheListRemovesTheNamedRow(string table)
    {
        // 'gone' and 'kept' go in one after the other, so last_insert_rowid() - 1 names 'gone', as
        // 8 when 'kept' got 9.
        string id = site.Sql($"insert into {table} (title) values ('gone'); insert into {table} (title) values ('kept'); select last_insert_rowid() - 1");
        var browser = site.LogIn();
        Assert.Contains($"href=\"{table}_del.aspx?id={id}\"", browser.Get($"admin/{table}.aspx"));
        Assert.Contains($"location.href='{table}.aspx'", browser.Get($"admin/{table}_del.aspx?id={id}"));
        // group_concat over both titles gives just "kept" only when 'gone' was deleted and 'kept'
        // stayed.
        Assert.Equal("kept", site.Sql($"select group_concat(title) from {table} where title in ('gone', 'kept')"));
    }

    [Fact]
    public void ClearUpdateShowsAndSavesTheEntry()
    {
        string id = site.Sql("insert into clear (title, cleardate, content) values ('old', '2026-01-02', 'text'); select last_insert_rowid()");
        var browser = site.LogIn();
        Assert.Contains("value=\"old\"", browser.Get("admin/clear_update.aspx?id=" + id));
        // An empty title brings an alert, and the next check shows the row was left as it was;
        // sqlite3 joins a row's columns with '|'.
        Assert.Contains("alert('简介不能为空')", browser.Post("admin/clear_update.aspx?id=" + id, "tj", ("title", "")));
        Assert.Equal("old|2026-01-02|text", site.Sql("select title, cleardate, content from clear where id = " + id));
        // Fields not given keep the values the page showed, so content stays 'text' while title
        // and date change.
        Assert.Contains("location.href='clear.aspx'", browser.Post("admin/clear_update.aspx?id=" + id, "tj", ("title", "new"), ("date", "2026-03-04")));
        Assert.Equal("new|2026-03-04|text", site.Sql("select title, cleardate, content from clear where id = " + id));
    }
}
