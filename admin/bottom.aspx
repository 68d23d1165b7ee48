<%@ Page Language="C#" Inherits="admin_bottom" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>底部</title></head>
<body>后台管理</body>
</html>
