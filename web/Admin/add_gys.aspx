<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.add_gys" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:Label ID="Label1" runat="server"></asp:Label><br />
        <asp:Label ID="lTitle" runat="server"></asp:Label> <asp:TextBox ID="tbtitle" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbtitle" ErrorMessage="*" Display="Dynamic"></asp:RequiredFieldValidator><br />
        <asp:Label ID="l2" runat="server"></asp:Label> <asp:DropDownList ID="dplKind" runat="server"></asp:DropDownList><br />
        <asp:Button ID="btnew" runat="server" Text="提交" OnClick="btnew_Click" />
    </form>
</body>
</html>
