<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.GetCase" %>
<%@ Register TagPrefix="uc1" TagName="CategorySub" Src="Admin/CategorySub.ascx" %>
<html>
<body>
    <form id="Form1" runat="server">
        <uc1:CategorySub ID="CategorySub1" runat="server"></uc1:CategorySub>
        <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
        <asp:TextBox ID="TextBox2" runat="server"></asp:TextBox>
        <asp:Button ID="Button1" runat="server" Text="查询" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="清除" CausesValidation="false" OnClick="Button2_Click" />
        <div><%=str1%></div>
    </form>
</body>
</html>
