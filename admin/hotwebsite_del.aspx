<%@ Page Language="C#" Inherits="admin_hotwebsite_del" %>
