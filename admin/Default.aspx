<%@ Page Language="C#" Inherits="admin_Default" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>作品</title></head>
<body>
<form runat="server">
<p><a href="productions_add.aspx">添加作品</a></p>
<table>
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<tr><td><%# Eval("title") %></td><td><%# Eval("url") %></td>
<td><a href="productions_update.aspx?id=<%# Eval("id") %>">修改</a> <a href="productions_del.aspx?id=<%# Eval("id") %>">删除</a></td></tr>
</ItemTemplate></asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
