<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.GetUserInfoFk" %>
<%@ Register TagPrefix="uc1" TagName="CategorySub" Src="Admin/CategorySub.ascx" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:DropDownList ID="dpName" runat="server"></asp:DropDownList>
        <uc1:CategorySub ID="CategorySub1" runat="server"></uc1:CategorySub>
        <asp:CheckBox ID="CheckBox1" runat="server" Text="全部子类" />
        <asp:Button ID="Button1" runat="server" Text="获取数据" CausesValidation="false" OnClick="Button1_Click" />
        <div><%=str1%></div>
    </form>
</body>
</html>
