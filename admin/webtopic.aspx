<%@ Page Language="C#" Inherits="admin_webtopic" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>网页专题</title></head>
<body>
<form runat="server">
<table>
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<tr><td><%# Eval("title") %></td><td><%# Eval("webdate") %></td><td><a href="webtopic_update.aspx?id=<%# Eval("id") %>">修改</a></td></tr>
</ItemTemplate></asp:Repeater>
</table>
</form>
</body>
</html>
