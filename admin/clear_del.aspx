<%@ Page Language="C#" Inherits="admin_clear_del" %>
