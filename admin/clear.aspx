<%@ Page Language="C#" Inherits="admin_clear" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>清单</title></head>
<body>
<form runat="server">
<table>
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<tr><td><%# Eval("title") %></td><td><%# Eval("cleardate") %></td>
<td><a href="clear_update.aspx?id=<%# Eval("id") %>">修改</a> <a href="clear_del.aspx?id=<%# Eval("id") %>">删除</a></td></tr>
</ItemTemplate></asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
