<%@ Page Language="C#" Inherits="admin_slideshow" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>幻灯片</title></head>
<body>
<form runat="server">
<p><a href="slideshow_update.aspx">添加幻灯片</a></p>
<asp:Repeater ID="WT" runat="server"><ItemTemplate>
<p><img src="<%# Eval("img") %>" alt="幻灯片" /></p>
</ItemTemplate></asp:Repeater>
</form>
</body>
</html>
