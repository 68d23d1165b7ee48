<%@ Page Language="C#" Inherits="admin_message" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>留言</title></head>
<body>
<form runat="server">
<table>
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<tr><td><%# Eval("name") %></td><td><%# Eval("content") %></td></tr>
</ItemTemplate></asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
