<%@ Page Language="C#" Inherits="admin_resume1" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>简历</title></head>
<body>
<form runat="server">
<asp:Repeater ID="JL1" runat="server"><ItemTemplate>
<p><img src="<%# Eval("img") %>" alt="照片" /></p>
<table>
<tr><td>姓名</td><td><%# Eval("myname") %></td></tr>
<tr><td>职位</td><td><%# Eval("job") %></td></tr>
<tr><td>网站</td><td><%# Eval("website") %></td></tr>
<tr><td>学校</td><td><%# Eval("school") %></td></tr>
<tr><td>学历</td><td><%# Eval("education") %></td></tr>
<tr><td>专业</td><td><%# Eval("major") %></td></tr>
<tr><td>籍贯</td><td><%# Eval("native") %></td></tr>
<tr><td>生日</td><td><%# Eval("birthday") %></td></tr>
<tr><td>爱好</td><td><%# Eval("hobby") %></td></tr>
<tr><td>手机</td><td><%# Eval("mobile") %></td></tr>
<tr><td>邮箱</td><td><%# Eval("email") %></td></tr>
<tr><td>GitHub</td><td><%# Eval("githup") %></td></tr>
<tr><td>地址</td><td><%# Eval("dizhi") %></td></tr>
</table>
<p><a href="resume1_update.aspx?id=<%# Eval("id") %>">修改</a></p>
</ItemTemplate></asp:Repeater>
</form>
</body>
</html>
