/*
 * Checks the two resume pages, the web topic editor and the slideshow editor, mainly how an image
 * is taken in: the preview button uploads it under Upload/ and shows it in ImageMap, and a later
 * tj post saves that shown path with the row.
 */
using System.Text.RegularExpressions;
using Xunit;

[Collection("site")]
public class ResumeAndImagesTests(Site site)
{
    [Theory]
    [InlineData("resume1", "myname img job website school education major native birthday hobby mobile email githup dizhi")]
    [InlineData("resume2", "pingmian wangzhan bangong qita synopsis education experience chuangyi")]
    public void TheResumeShowsEveryColumn(string table, string columns)
    {
        // Sets each named column of row 1 to its own name plus '-value', as myname =
        // 'myname-value', so each can be found in the page.
        site.Sql($"update {table} set " + string.Join(", ", columns.Split(' ').Select(c => $"{c} = '{c}-value'")) + " where id = 1");
        string page = site.LogIn().Get($"admin/{table}.aspx");
        Assert.All(columns.Split(' '), column => Assert.Contains($"{column}-value", page));
        Assert.Contains($"href=\"{table}_update.aspx?id=1\"", page);
    }

    [Fact]
    public void Resume1UpdateSavesTheRowWithItsPhoto()
    {
        site.Sql("update resume1 set myname = 'Ann', job = 'dev' where id = 1");
        var browser = site.LogIn();
        Assert.Contains("value=\"Ann\"", browser.Get("admin/resume1_update.aspx?id=1"));
        // An empty name is refused with an alert before any photo is previewed.
        Assert.Contains("alert('姓名不能为空')", browser.Post("admin/resume1_update.aspx?id=1", "tj", ("name", "")));
        string photo = Preview(browser, "admin/resume1_update.aspx?id=1");
        Assert.Contains("location.href='resume1.aspx'", browser.Post("admin/resume1_update.aspx?id=1", "tj", ("name", "Bo")));
        // The saved img is the previewed path though the last post sent no file, and job keeps
        // 'dev' from the shown form.
        Assert.Equal($"Bo|{photo}|dev", site.Sql("select myname, img, job from resume1 where id = 1"));
    }

    [Fact]
    public void Resume2UpdateSavesTheRow()
    {
        site.Sql("update resume2 set synopsis = 'short', education = 'school' where id = 1");
        var browser = site.LogIn();
        Assert.Contains("value=\"short\"", browser.Get("admin/resume2_update.aspx?id=1"));
        Assert.Contains("alert('简介不能为空')", browser.Post("admin/resume2_update.aspx?id=1", "tj", ("synopsis", "")));
        Assert.Equal("short", site.Sql("select synopsis from resume2 where id = 1"));
        // The tbContent box is what lands in the education column, as the next check reads back.
        Assert.Contains("location.href='resume2.aspx'", browser.Post("admin/resume2_update.aspx?id=1", "tj", ("synopsis", "long"), ("tbContent", "college")));
        Assert.Equal("long|college", site.Sql("select synopsis, education from resume2 where id = 1"));
    }

    [Fact]
    public void WebTopicIsListedAndEditedWithItsImage()
    {
        string id = site.Sql("insert into webtopic (title, webdate, type, content, img) values ('topic', '2026-05-06', 't', 'c', ''); select last_insert_rowid()");
        var browser = site.LogIn();
        // The list row gives title, date and then the edit link for that id.
        Assert.Contains($"<td>topic</td><td>2026-05-06</td><td><a href=\"webtopic_update.aspx?id={id}\"", browser.Get("admin/webtopic.aspx"));
        Assert.Contains("value=\"topic\"", browser.Get("admin/webtopic_update.aspx?id=" + id));
        Assert.Contains("alert('简介不能为空')", browser.Post("admin/webtopic_update.aspx?id=" + id, "tj", ("title", "")));
        string image = Preview(browser, "admin/webtopic_update.aspx?id=" + id);
        Assert.Contains("location.href='webtopic.aspx'", browser.Post("admin/webtopic_update.aspx?id=" + id, "tj", ("title", "renamed")));
        Assert.Equal($"renamed|{image}|t", site.Sql("select title, img, type from webtopic where id = " + id));
    }

    [Fact]
    public void SlideshowAddsAPreviewedImageOnly()
    {
        var browser = site.LogIn();
        // Saving with no image previewed is refused, and the count below shows no slideshow row
        // came of it.
        Assert.Contains("alert('标题不能为空')", browser.Post("admin/slideshow_update.aspx", "tj"));
        int files = Directory.GetFiles(Path.Combine(site.Dir, "Upload")).Length;
        // A .txt file is refused, and the file counts before and after show nothing was written to
        // Upload/.
        Assert.Contains("alert('请选择.gif,.png,.jpeg,.jpg,.bmp 格式的图片!')", browser.Post("admin/slideshow_update.aspx", "preview", ("imgUpload", ("notes.txt", new byte[] { 1 }))));
        Assert.Equal(files, Directory.GetFiles(Path.Combine(site.Dir, "Upload")).Length);
        Assert.Equal("0", site.Sql("select count(*) from slideshow"));
        string image = Preview(browser, "admin/slideshow_update.aspx");
        Assert.Contains("location.href='slideshow.aspx'", browser.Post("admin/slideshow_update.aspx", "tj"));
        // The table was empty before, so its one img is the previewed path.
        Assert.Equal(image, site.Sql("select img from slideshow"));
        Assert.Contains($"src=\"{image}\"", browser.Get("admin/slideshow.aspx"));
    }

    // Previews an image through the page's upload and returns the path it shows, checking the file is under Upload/.
    string Preview(Browser browser, string url)
    {
        string page = browser.Post(url, "preview", ("imgUpload", ("photo.png", new byte[] { 137, 80, 78, 71 })));
        // The src must start with ../Upload/ and end in photo.png, with any prefix the upload adds
        // in between.
        string path = Regex.Match(page, "id=\"ImageMap\" src=\"(\\.\\./Upload/[^\"]*photo\\.png)\"").Groups[1].Value;
        // The page text is the failure message when the file is missing.
        Assert.True(File.Exists(Path.Combine(site.Dir, "Upload", Path.GetFileName(path))), page);
        return path;
    }
}
