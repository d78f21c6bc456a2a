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
            <tr><td align="center"><a href="Company_Add.aspx" target="mainFrame">新增公司</a></td></tr>
            <tr><td align="center"><a href="Info_Bm.aspx" target="mainFrame">员工类型</a></td></tr>
            <tr><td align="center"><a href="Info_xy.aspx" target="mainFrame">Case类型</a></td></tr>
            <tr><td align="center"><a href="Info_jf.aspx" target="mainFrame">职务</a></td></tr>
            <tr><td align="center"><a href="Info_Bmzd.aspx?tblName=企业类型" target="mainFrame">企业类型</a></td></tr>
            <tr><td align="center"><a href="Info_Bmzd.aspx?tblName=CaseState" target="mainFrame">Case状态</a></td></tr>
            <tr><td align="center"><a href="editnews.aspx" target="mainFrame">文书</a></td></tr>
            <tr><td align="center"><a href="../GetUserInfo_1.aspx" target="mainFrame">服务查询</a></td></tr>
            <tr><td align="center"><a href="../GetUserInfo_2.aspx" target="mainFrame">员工类型查询</a></td></tr>
            <tr><td align="center"><a href="../GetCase.aspx" target="mainFrame">Case数据查询</a></td></tr>
            <tr><td align="center"><a href="../Edit.aspx?id=<%=Session["User"]%>" target="mainFrame">修改个人信息</a></td></tr>
            <tr><td align="center"><a href="admin_exit.aspx" target="mainFrame">退出网站管理</a></td></tr>
        </table>
    </form>
</body>
</html>
