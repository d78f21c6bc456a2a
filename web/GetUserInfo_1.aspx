<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.GetUserInfo_1" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:DropDownList ID="dpSubject" runat="server"></asp:DropDownList>
        <asp:Button ID="Button2" runat="server" Text="获取数据" OnClick="Button2_Click" />
        <div><%=str1%></div>
    </form>
</body>
</html>
