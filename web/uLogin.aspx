<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.uLogin" %>
<html>
<body>
    <form id="form1" runat="server">
        用户名 <asp:TextBox ID="tname" runat="server"></asp:TextBox><br />
        密码 <asp:TextBox ID="tpass" runat="server" TextMode="Password"></asp:TextBox><br />
        <asp:Button ID="Button1" runat="server" Text="登陆" OnClick="Button1_Click" />
    </form>
</body>
</html>
