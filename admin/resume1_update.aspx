<%@ Page Language="C#" Inherits="admin_resume1_update" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>简历</title></head>
<body>
<form runat="server">
<p>姓名 <asp:TextBox ID="name" runat="server" /></p>
<p>职位 <asp:TextBox ID="job" runat="server" /></p>
<p>网站 <asp:TextBox ID="website" runat="server" /></p>
<p>学校 <asp:TextBox ID="school" runat="server" /></p>
<p>学历 <asp:TextBox ID="education" runat="server" /></p>
<p>专业 <asp:TextBox ID="major" runat="server" /></p>
<p>籍贯 <asp:TextBox ID="native" runat="server" /></p>
<p>生日 <asp:TextBox ID="birthday" runat="server" /></p>
<p>爱好 <asp:TextBox ID="hobby" runat="server" /></p>
<p>手机 <asp:TextBox ID="mobile" runat="server" /></p>
<p>邮箱 <asp:TextBox ID="email" runat="server" /></p>
<p>GitHub <asp:TextBox ID="githup" runat="server" /></p>
<p>地址 <asp:TextBox ID="dizhi" runat="server" /></p>
<p><asp:ImageMap ID="ImageMap" runat="server" AlternateText="图片" /></p>
<p><asp:FileUpload ID="imgUpload" runat="server" /> <asp:Button ID="preview" runat="server" Text="预览" OnClick="preview_Click" /></p>
<p><asp:Button ID="tj" runat="server" Text="提交" OnClick="tj_Click" /></p>
</form>
</body>
</html>
