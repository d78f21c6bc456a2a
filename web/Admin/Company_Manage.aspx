<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.Company_Manage" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:RadioButton ID="RadioButton1" runat="server" GroupName="by" Text="名称" Checked="True" />
        <asp:RadioButton ID="RadioButton2" runat="server" GroupName="by" Text="编号" />
        <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
        <asp:DropDownList ID="dplKind" runat="server"></asp:DropDownList>
        <asp:Button ID="Button1" runat="server" Text="查询" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="全部" OnClick="Button2_Click" />
        <asp:DataGrid ID="dgnew" runat="server" AutoGenerateColumns="False" AllowPaging="True">
            <Columns>
                <asp:BoundColumn DataField="id" HeaderText="编号"></asp:BoundColumn>
                <asp:BoundColumn DataField="名称" HeaderText="名称"></asp:BoundColumn>
                <asp:BoundColumn DataField="类型" HeaderText="类型"></asp:BoundColumn>
                <asp:BoundColumn DataField="邮编" HeaderText="邮编"></asp:BoundColumn>
                <asp:BoundColumn DataField="地址" HeaderText="地址"></asp:BoundColumn>
                <asp:BoundColumn DataField="电话" HeaderText="电话"></asp:BoundColumn>
                <asp:ButtonColumn Text="删除" CommandName="Delete" HeaderText="删除"></asp:ButtonColumn>
                <asp:HyperLinkColumn Text="修改" DataNavigateUrlField="id" DataNavigateUrlFormatString="Company_Edit.aspx?id={0}" HeaderText="修改"></asp:HyperLinkColumn>
                <asp:HyperLinkColumn Text="查看" DataNavigateUrlField="id" DataNavigateUrlFormatString="Company_Edit.aspx?id={0}&amp;K=1" HeaderText="查看"></asp:HyperLinkColumn>
            </Columns>
        </asp:DataGrid>
    </form>
</body>
</html>
