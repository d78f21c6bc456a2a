<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin._default" %>
<html>
<head><title>管理登陆</title></head>
<body>
    <form id="Form1" runat="server">
        用户名 <asp:TextBox ID="tname" runat="server"></asp:TextBox><br />
        密码 <asp:TextBox ID="tpass" runat="server" TextMode="Password"></asp:TextBox><br />
        验证码 <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
        <asp:Image ID="Image1" runat="server" /><br />
        <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="登陆" />
    </form>
</body>
</html>
