<%@ Page Language="C#" Inherits="admin_webtopic_updateaspx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>网页专题</title></head>
<body>
<form runat="server">
<p>标题 <asp:TextBox ID="title" runat="server" /></p>
<p>日期 <asp:TextBox ID="webdate" runat="server" /></p>
<p>类型 <asp:TextBox ID="webtype" runat="server" /></p>
<p>内容 <asp:TextBox ID="tbContent" runat="server" TextMode="MultiLine" /></p>
<p><asp:ImageMap ID="ImageMap" runat="server" AlternateText="图片" /></p>
<p><asp:FileUpload ID="imgUpload" runat="server" /> <asp:Button ID="preview" runat="server" Text="预览" OnClick="preview_Click" /></p>
<p><asp:Button ID="tj" runat="server" Text="提交" OnClick="tj_Click" /></p>
</form>
</body>
</html>
