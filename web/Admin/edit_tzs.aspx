<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.edit_tzs" %>
<html>
<body>
    <form id="Form1" runat="server">
        <a href="add_tzs.aspx">购买</a>
        <asp:DataGrid ID="dgnew" runat="server" AutoGenerateColumns="False" AllowPaging="True">
            <Columns>
                <asp:BoundColumn DataField="服务名称" HeaderText="服务名称"></asp:BoundColumn>
                <asp:BoundColumn DataField="价格" HeaderText="价格"></asp:BoundColumn>
                <asp:BoundColumn DataField="库存数" HeaderText="库存数"></asp:BoundColumn>
                <asp:ButtonColumn Text="删除" CommandName="Delete" HeaderText="删除"></asp:ButtonColumn>
            </Columns>
        </asp:DataGrid>
    </form>
</body>
</html>
