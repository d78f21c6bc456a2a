<%@ Page Language="C#"   AutoEventWireup="true" Inherits="person.Edit"  %>
<%@ Register Src="~/Admin/UsrDpl.ascx" TagName="UsrDpl" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
<title>无标题页</title>
<link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form runat="server" id="form1">
    <div>
      <table width="100%" border="0" class="webname">
        <tr>
          <td width="21%">
              用户修改册</td>
          <td width="79%">&nbsp;&nbsp;          
              <asp:Label ID="Label1" runat="server"></asp:Label></td>
        </tr>
        <tr>
          <td style="height: 22px"></td>
          <td style="height: 22px">&nbsp;
              <asp:label id="lblID" 
                   runat="server" Text="信息修改查看     "></asp:label></td>
        </tr>
        <tr>
          <td style="height: 26px">&nbsp;名称</td>
          <td style="height: 26px">&nbsp;<asp:TextBox ID="txtUserName" runat="server" 
                   Enabled="False"></asp:TextBox></td>
        </tr>
        <tr>
          <td>&nbsp;密码</td>
          <td>&nbsp;<asp:TextBox ID="txtPsw" runat="server" TextMode="Password" 
                   Width="150px"></asp:TextBox>
              修改时 请填写密码</td>
        </tr>
        <tr>
            <td style="height: 26px">
                &nbsp;职务</td>
            <td style="height: 26px">
                &nbsp;<asp:TextBox ID="txtWeight" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
            <td>
                &nbsp;年龄</td>
            <td>
                &nbsp;<asp:TextBox ID="txtOld" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
            <td style="height: 22px">
                &nbsp;所属公司</td>
            <td style="height: 22px">
                &nbsp;
                <uc1:UsrDpl ID="txtHeight" runat="server" uTable="tblCompany" uTxtFiled="名称" uVauleFiled="名称" Enabled="true" />
            </td>
        </tr>
          <tr>
              <td style="height: 26px">
                  &nbsp;电话</td>
              <td style="height: 21px">
                  <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox></td>
          </tr>
          <tr>
              <td style="height: 22px">
                  &nbsp;邮件</td>
              <td style="height: 22px">
                  <asp:TextBox ID="TextBox2" runat="server"></asp:TextBox></td>
          </tr>
        <tr>
          <td style="height: 21px">&nbsp;备注</td>
          <td style="height: 21px">&nbsp;<asp:TextBox ID="txtNode" runat="server" Height="111px" 
                   TextMode="MultiLine" Width="257px"></asp:TextBox>
              <br />
              <br />
              <asp:Button ID="Button1" runat="server" Text="修改" OnClick="Button1_Click" />
&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;          &nbsp;
              <asp:Button ID="Button2" 
                   runat="server" Text="审核用户" Visible="False" onclick="Button2_Click" /></td>
        </tr>
      </table>
    </div>
        &nbsp;
    </form>
</body>
</html>
