<%@ Page Language="C#" Inherits="admin_resume2" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>技能简历</title></head>
<body>
<form runat="server">
<asp:Repeater ID="JL2" runat="server"><ItemTemplate>
<table>
<tr><td>平面</td><td><%# Eval("pingmian") %></td></tr>
<tr><td>网站</td><td><%# Eval("wangzhan") %></td></tr>
<tr><td>办公</td><td><%# Eval("bangong") %></td></tr>
<tr><td>其他</td><td><%# Eval("qita") %></td></tr>
<tr><td>简介</td><td><%# Eval("synopsis") %></td></tr>
<tr><td>教育</td><td><%# Eval("education") %></td></tr>
<tr><td>经历</td><td><%# Eval("experience") %></td></tr>
<tr><td>创意</td><td><%# Eval("chuangyi") %></td></tr>
</table>
<p><a href="resume2_update.aspx?id=<%# Eval("id") %>">修改</a></p>
</ItemTemplate></asp:Repeater>
</form>
</body>
</html>
