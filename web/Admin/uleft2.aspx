<%@ Page Language="c#" AutoEventWireup="false" Inherits="person.admin.uleft" %>
<%@ Import Namespace="System.Data.SqlClient" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="person" %>
<HTML>
	<HEAD>
		<title>left</title>
		<LINK href="../Style1.css" type="text/css" rel="stylesheet">
		<base target="_self">
		<script language="javascript">
			document.oncontextmenu=new Function("event.returnValue=false");
			document.onselectstart=new Function("event.returnValue=false");
		</script>
	</HEAD>
	<body >
		<form id="Form1" method="post" runat="server">
			<TABLE id="Table1" style="WIDTH: 112px; HEIGHT: 328px" cellSpacing="0" cellPadding="0"
				width="112" border="0">
		
			
				<TR>
				  <TD align="center" style="height: 73px">
                      欢迎话务员<%=Session["User"]%> <br /> <a href="../Edit.aspx?id=<%=Session["User"] %>"  target ="mainFrame">修改个人信息</a> </TD>
				</TR>
				<TR>
					<TD align="center"><a href="Case_Manage.aspx" target="mainFrame">Case管理</a></TD>
				</TR>
				<TR>
					<TD align="center"><a href="Case_Manage_Find.aspx" target="mainFrame">Case查询</a></TD>
				</TR>
				<TR>
					<TD align="center"><a href="View_User.aspx" target="mainFrame">用户管理</a></TD>
				</TR>
				<TR>
					<TD align="center"><a href="admin_exit.aspx" target="mainFrame">退出网站管理</a></TD>
				</TR>
			</TABLE>
		</FORM>
	</body>
</HTML>
