<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.Info_jf" %>
<html>
<head>
    <title></title>
</head>
<body>
    <form id="Form1" method="post" runat="server">
        <table>
            <tr>
                <td>
                    <asp:DataGrid ID="DataGrid1" runat="server" BorderStyle="None" Width="662px" BorderColor="#CC9966"
                        BorderWidth="1px" BackColor="White" CellPadding="4" AutoGenerateColumns="False">
                        <FooterStyle ForeColor="#330099" BackColor="#FFFFCC" />
                        <SelectedItemStyle Font-Bold="True" ForeColor="#663399" BackColor="#FFCC66" />
                        <ItemStyle ForeColor="#330099" BackColor="White" />
                        <HeaderStyle Font-Bold="True" ForeColor="#FFFFCC" BackColor="#990000" />
                        <Columns>
                            <asp:HyperLinkColumn DataTextField="名称" HeaderText="名称"></asp:HyperLinkColumn>
                            <asp:HyperLinkColumn DataTextField="职务" HeaderText="职务"></asp:HyperLinkColumn>
                            <asp:HyperLinkColumn Text="编辑" DataNavigateUrlField="id" DataNavigateUrlFormatString="?EditID={0}"
                                HeaderText="编辑"></asp:HyperLinkColumn>
                            <asp:HyperLinkColumn Text="删除" DataNavigateUrlField="id" DataNavigateUrlFormatString="?Id={0}"
                                HeaderText="删除" NavigateUrl="teacherDel.aspx"></asp:HyperLinkColumn>
                        </Columns>
                        <PagerStyle HorizontalAlign="Center" ForeColor="#330099" BackColor="#FFFFCC" />
                    </asp:DataGrid><asp:Label ID="lbl_noResult" runat="server" Visible="False" ForeColor="Red">没有任何记录</asp:Label></td>
            </tr>
            <tr>
                <td>
                    <font face="宋体">共有
                        <asp:Label ID="lbl_count" runat="server" ForeColor="Red">0</asp:Label></font></td>
            </tr>
            <tr>
                <td>
                    <table>
                        <tr>
                            <td>
                                <asp:TextBox ID="txtTitle" runat="server" Width="327px"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td>
                                <asp:TextBox ID="txtRate" runat="server" Width="327px"></asp:TextBox></td>
                        </tr>
                    </table>
                <asp:Button ID="AddButton" runat="server" Text="增加" OnClick="AddButton_Click"></asp:Button>
                    <asp:Button ID="EditButton" runat="server" Text="编辑" Visible="False" OnClick="EditButton_Click"></asp:Button></td>
            </tr>
        </table>
    </form>
</body>
</html>
