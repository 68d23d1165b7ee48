<%@ Page Language="C#" Inherits="admin_productions_del" %>
