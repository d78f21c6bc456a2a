<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.Company_Edit" %>
<%@ Register TagPrefix="FTB" Namespace="FreeTextBoxControls" Assembly="FreeTextBox" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:Label ID="Label1" runat="server"></asp:Label> <asp:Label ID="LID" runat="server"></asp:Label><br />
        <asp:Label ID="lTitle" runat="server"></asp:Label> <asp:TextBox ID="tbtitle" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="Requiredfieldvalidator3" runat="server" ControlToValidate="tbtitle" ErrorMessage="*" Display="Dynamic"></asp:RequiredFieldValidator><br />
        <asp:Label ID="l1" runat="server"></asp:Label> <asp:DropDownList ID="t1" runat="server"></asp:DropDownList><br />
        <asp:Label ID="l2" runat="server"></asp:Label> <asp:TextBox ID="t2" runat="server"></asp:TextBox><br />
        <asp:Label ID="l3" runat="server"></asp:Label> <asp:TextBox ID="t3" runat="server"></asp:TextBox><br />
        <asp:Label ID="l4" runat="server"></asp:Label> <asp:TextBox ID="t4" runat="server"></asp:TextBox><br />
        <asp:Label ID="l5" runat="server"></asp:Label>
        <FTB:FreeTextBox ID="Freetextbox1" runat="server" ButtonPath="images/ftb/office2003/" ToolbarType="Office2003" Width="540px"></FTB:FreeTextBox><br />
        <asp:Button ID="Button1" runat="server" Text="修改" OnClick="Button1_Click" />
    </form>
</body>
</html>
