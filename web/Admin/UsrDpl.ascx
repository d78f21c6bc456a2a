<%@ Control Language="C#" Inherits="ASP.admin_usrdpl_ascx" ClassName="UsrDpl" %>
