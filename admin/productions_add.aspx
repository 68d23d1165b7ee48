<%@ Page Language="C#" Inherits="admin_productions_add" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>作品</title></head>
<body>
<form runat="server">
<p>标题 <asp:TextBox ID="title" runat="server" /></p>
<p>网址 <asp:TextBox ID="url" runat="server" /></p>
<p>内容 <asp:TextBox ID="content" runat="server" TextMode="MultiLine" /></p>
<p><asp:Button ID="tj" runat="server" Text="提交" OnClick="tj_Click" /></p>
</form>
</body>
</html>
