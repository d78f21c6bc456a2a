<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.uleft" %>
<html>
<body>
    <form id="Form1" runat="server">
        <table>
            <%=s1%>
            <tr><td align="center"><a href="Case_Manage.aspx" target="mainFrame">Case管理</a></td></tr>
            <tr><td align="center"><a href="Case_Manage_Find.aspx" target="mainFrame">Case查询</a></td></tr>
            <tr><td align="center"><a href="View_User.aspx" target="mainFrame">用户管理</a></td></tr>
            <tr><td align="center"><a href="Company_Manage.aspx" target="mainFrame">公司管理</a></td></tr>
            <tr><td align="center"><a href="edit_Gys.aspx" target="mainFrame">Case子类</a></td></tr>
            <tr><td align="center"><a href="edit_tzs.aspx" target="mainFrame">服务</a></td></tr>
            <tr><td align="center"><a href="info_admin.aspx" target="mainFrame">管理员</a></td></tr>
            <tr><td align="center"><a href="admin_exit.aspx" target="mainFrame">退出网站管理</a></td></tr>
        </table>
    </form>
</body>
</html>
