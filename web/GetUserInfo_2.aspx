<%@ Page Language="C#"  AutoEventWireup="true" Inherits="person.GetUserInfo_2" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head>
    <title>无标题页</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form method="post" id="Form1" runat="server">
        <table width="90%" align="center" border="0" cellpadding="0" cellspacing="0">
            <tr>
                <td class="webname">
                    
                    <asp:DropDownList ID="dpCity" runat="server">
                    </asp:DropDownList>
                    &nbsp; &nbsp;
              <asp:Button ID="Button4" runat="server" Text="获取数据" OnClick="Button4_Click" /></td>
            </tr>
            <tr>
              <td height="2" bgcolor="#000000"></td>
            </tr>
            <tr>
                <td style="height: 21px">
                    <%=str1%>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
