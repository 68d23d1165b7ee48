<%@ Page Language="C#" Inherits="admin_clear_update" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>清单</title></head>
<body>
<form runat="server">
<p>标题 <asp:TextBox ID="title" runat="server" /></p>
<p>日期 <asp:TextBox ID="date" runat="server" /></p>
<p>内容 <asp:TextBox ID="tbContent" runat="server" TextMode="MultiLine" /></p>
<p><asp:Button ID="tj" runat="server" Text="提交" OnClick="tj_Click" /></p>
</form>
</body>
</html>
