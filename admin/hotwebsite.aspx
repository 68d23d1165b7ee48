<%@ Page Language="C#" Inherits="admin_hotwebsite" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>热门网站</title></head>
<body>
<form runat="server">
<table>
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<tr><td><%# Eval("title") %></td><td><%# Eval("url") %></td><td><a href="hotwebsite_del.aspx?id=<%# Eval("id") %>">删除</a></td></tr>
</ItemTemplate></asp:Repeater>
</table>
</form>
</body>
</html>
