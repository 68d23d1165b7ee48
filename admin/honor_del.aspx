<%@ Page Language="C#" Inherits="admin_honor_del" %>
