<%@ Control Language="C#" Inherits="ASP.admin_categorysub_ascx" ClassName="CategorySub" %>
