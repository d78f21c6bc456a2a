<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.GetUserInfo_jf" %>
<html>
<body>
    <form id="Form1" runat="server">
        <div><%=strS%></div>
        <asp:DataGrid ID="DataGrid1" runat="server" AutoGenerateColumns="False">
            <Columns>
                <asp:BoundColumn DataField="名称" HeaderText="名称"></asp:BoundColumn>
                <asp:BoundColumn DataField="职务" HeaderText="职务"></asp:BoundColumn>
                <asp:HyperLinkColumn Text="删除" DataNavigateUrlField="id" DataNavigateUrlFormatString="?id={0}" HeaderText="删除"></asp:HyperLinkColumn>
            </Columns>
        </asp:DataGrid>
        <asp:Label ID="lbl_noResult" runat="server" Visible="False">没有任何记录</asp:Label>
        共有 <asp:Label ID="lbl_count" runat="server">0</asp:Label>
    </form>
</body>
</html>
