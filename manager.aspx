<%@ Page Language="C#" Inherits="manager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理员登录</title></head>
<body>
<form runat="server">
<p>用户名 <asp:TextBox ID="name" runat="server" /></p>
<p>密码 <asp:TextBox ID="password" runat="server" TextMode="Password" /></p>
<p><asp:Button ID="login" runat="server" Text="登录" OnClick="login_Click" /></p>
</form>
</body>
</html>
