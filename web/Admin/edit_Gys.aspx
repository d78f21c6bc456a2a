<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.edit_gys" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:RadioButton ID="RadioButton1" runat="server" GroupName="by" Text="名称" Checked="True" />
        <asp:RadioButton ID="RadioButton2" runat="server" GroupName="by" Text="编号" />
        <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
        <asp:DropDownList ID="dplKind" runat="server"></asp:DropDownList>
        <asp:Button ID="Button1" runat="server" Text="查询" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="全部" OnClick="Button2_Click" />
        <a href="add_gys.aspx">新增</a>
        <asp:DataGrid ID="dgnew" runat="server" AutoGenerateColumns="False" AllowPaging="True">
            <Columns>
                <asp:BoundColumn DataField="id" HeaderText="编号"></asp:BoundColumn>
                <asp:BoundColumn DataField="Case子类名称" HeaderText="Case子类名称"></asp:BoundColumn>
                <asp:BoundColumn DataField="所属大类" HeaderText="所属大类"></asp:BoundColumn>
                <asp:ButtonColumn Text="删除" CommandName="Delete" HeaderText="删除"></asp:ButtonColumn>
                <asp:HyperLinkColumn Text="修改" DataNavigateUrlField="id" DataNavigateUrlFormatString="disp_gys.aspx?id={0}" HeaderText="修改"></asp:HyperLinkColumn>
            </Columns>
        </asp:DataGrid>
    </form>
</body>
</html>
