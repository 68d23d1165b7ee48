<%@ Page Language="C#" Inherits="admin_honor" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>荣誉</title></head>
<body>
<form runat="server">
<table>
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<tr><td><%# Eval("title") %></td><td><a href="honor_del.aspx?id=<%# Eval("id") %>">删除</a></td></tr>
</ItemTemplate></asp:Repeater>
</table>
</form>
</body>
</html>
