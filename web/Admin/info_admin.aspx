<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.Info_Admin" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:DataGrid ID="DataGrid1" runat="server" AutoGenerateColumns="False">
            <Columns>
                <asp:BoundColumn DataField="username" HeaderText="用户名"></asp:BoundColumn>
                <asp:HyperLinkColumn Text="删除" DataNavigateUrlField="id" DataNavigateUrlFormatString="?id={0}" HeaderText="删除"></asp:HyperLinkColumn>
            </Columns>
        </asp:DataGrid>
        共有 <asp:Label ID="lbl_count" runat="server">0</asp:Label><br />
        用户名 <asp:TextBox ID="txtTitle" runat="server"></asp:TextBox>
        密码 <asp:TextBox ID="txtPsw" runat="server"></asp:TextBox>
        <asp:Button ID="Button1" runat="server" Text="增加" OnClick="Button1_Click" />
    </form>
</body>
</html>
