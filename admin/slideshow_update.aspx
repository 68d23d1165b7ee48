<%@ Page Language="C#" Inherits="admin_slideshow_update" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>添加幻灯片</title></head>
<body>
<form runat="server">
<p><asp:ImageMap ID="ImageMap" runat="server" AlternateText="图片" /></p>
<p><asp:FileUpload ID="imgUpload" runat="server" /> <asp:Button ID="preview" runat="server" Text="预览" OnClick="preview_Click" /></p>
<p><asp:Button ID="tj" runat="server" Text="提交" OnClick="tj_Click" /></p>
</form>
</body>
</html>
