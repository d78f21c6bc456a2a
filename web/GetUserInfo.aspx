<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.GetUserInfo" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:DropDownList ID="dpName" runat="server"></asp:DropDownList>
        <asp:Button ID="Button1" runat="server" Text="获取数据" OnClick="Button1_Click" />
        <div><%=str1%></div>
    </form>
</body>
</html>
