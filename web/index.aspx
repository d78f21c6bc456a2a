<%@ Page Language="C#" %>
<html>
<head><title>客户服务</title></head>
<body>
    <iframe name="login" src="uLogin.aspx" width="320" height="160" frameborder="0"></iframe>
    <p><a href="Reg.aspx">注册</a></p>
</body>
</html>
