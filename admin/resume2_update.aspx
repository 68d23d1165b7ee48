<%@ Page Language="C#" Inherits="admin_resume2_update" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>技能简历</title></head>
<body>
<form runat="server">
<p>平面 <asp:TextBox ID="pingmian" runat="server" /></p>
<p>网站 <asp:TextBox ID="wangzhan" runat="server" /></p>
<p>办公 <asp:TextBox ID="bangong" runat="server" /></p>
<p>其他 <asp:TextBox ID="qita" runat="server" /></p>
<p>简介 <asp:TextBox ID="synopsis" runat="server" /></p>
<p>教育 <asp:TextBox ID="tbContent" runat="server" /></p>
<p>经历 <asp:TextBox ID="experience" runat="server" /></p>
<p>创意 <asp:TextBox ID="chuangyi" runat="server" /></p>
<p><asp:Button ID="tj" runat="server" Text="提交" OnClick="tj_Click" /></p>
</form>
</body>
</html>
