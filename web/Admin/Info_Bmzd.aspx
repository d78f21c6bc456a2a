<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.Info_Bmzd" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:Label ID="Label1" runat="server"></asp:Label>
        <asp:DataGrid ID="DataGrid1" runat="server" AutoGenerateColumns="False" DataKeyField="id"
            OnItemDataBound="DataGrid1_ItemDataBound" OnDeleteCommand="DataGrid1_DeleteCommand" OnPageIndexChanged="DataGrid1_PageIndexChanged">
            <Columns>
                <asp:BoundColumn DataField="sName" HeaderText="名称"></asp:BoundColumn>
                <asp:BoundColumn DataField="iDesc" HeaderText="排序"></asp:BoundColumn>
                <asp:HyperLinkColumn Text="编辑" DataNavigateUrlField="id" DataNavigateUrlFormatString="?Editid={0}" HeaderText="编辑"></asp:HyperLinkColumn>
                <asp:ButtonColumn Text="删除" CommandName="Delete" HeaderText="删除"></asp:ButtonColumn>
            </Columns>
        </asp:DataGrid>
        <asp:Label ID="lbl_noResult" runat="server" Visible="False">没有任何记录</asp:Label>
        共有 <asp:Label ID="lbl_count" runat="server">0</asp:Label><br />
        <asp:TextBox ID="txtTitle" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtRate" runat="server"></asp:TextBox>
        <asp:Button ID="AddButton" runat="server" Text="增加" OnClick="AddButton_Click" />
        <asp:Button ID="EditButton" runat="server" Text="编辑" Visible="False" OnClick="EditButton_Click" />
    </form>
</body>
</html>
