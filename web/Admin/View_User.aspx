<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.View_Case" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:RadioButton ID="RadioButton1" runat="server" GroupName="by" Text="名称" Checked="True" />
        <asp:RadioButton ID="RadioButton2" runat="server" GroupName="by" Text="编号" />
        <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
        <asp:Button ID="Button3" runat="server" Text="全部查询" OnClick="Button3_Click" />
        <asp:DropDownList ID="dplKind" runat="server"></asp:DropDownList>
        <asp:Button ID="Button1" runat="server" Text="查询" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="全部" OnClick="Button2_Click" />
        <asp:DataGrid ID="dgnew" runat="server" AutoGenerateColumns="False" AllowPaging="True">
            <Columns>
                <asp:BoundColumn DataField="UserID" HeaderText="编号"></asp:BoundColumn>
                <asp:BoundColumn DataField="UserName" HeaderText="用户名"></asp:BoundColumn>
                <asp:BoundColumn DataField="所属公司" HeaderText="所属公司"></asp:BoundColumn>
                <asp:BoundColumn DataField="电话" HeaderText="电话"></asp:BoundColumn>
                <asp:HyperLinkColumn Text="修改" DataNavigateUrlField="UserName" DataNavigateUrlFormatString="../Edit.aspx?id={0}" HeaderText="修改"></asp:HyperLinkColumn>
                <asp:HyperLinkColumn Text="发布Case" DataNavigateUrlField="UserID" DataNavigateUrlFormatString="Case_Add.aspx?id={0}" HeaderText="Case"></asp:HyperLinkColumn>
            </Columns>
        </asp:DataGrid>
    </form>
</body>
</html>
