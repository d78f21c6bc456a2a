<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.add_tzs" %>
<%@ Register Src="~/UnApply.ascx" TagName="UnApply" TagPrefix="uc1" %>
<html>
<body>
    <form id="Form1" runat="server">
        服务 <asp:DropDownList ID="DP1" runat="server"></asp:DropDownList><br />
        客户 <asp:DropDownList ID="dpName" runat="server"></asp:DropDownList><br />
        数量 <asp:TextBox ID="txtFen" runat="server"></asp:TextBox><br />
        <asp:Button ID="btnew" runat="server" Text="购买" OnClick="btnew_Click" />
        <asp:Button ID="cmdFk" runat="server" Text="反馈" OnClick="cmdFk_Click" />
        <uc1:UnApply ID="UnApply1" runat="server" />
    </form>
</body>
</html>
