<%@ Page Language="C#" %>
<html>
<head><title>管理</title></head>
<frameset cols="140,*">
    <frame name="leftFrame" src="<%= (string)Session["yg"] == "话务员" ? "uleft2.aspx" : "uleft.aspx" %>">
    <frame name="mainFrame" src="main.aspx">
</frameset>
</html>
