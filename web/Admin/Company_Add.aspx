<%@ Register TagPrefix="FTB" Namespace="FreeTextBoxControls" Assembly="FreeTextBox" %>
<%@ Page Language="c#" AutoEventWireup="true" Inherits="person.admin.Company_Add" %>
<HTML>
	<HEAD>
		<title>Company_Add</title>
		<LINK href="../Style1.css" type="text/css" rel="stylesheet">
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<FONT>
			<TABLE width="100%" border="0" cellSpacing="0" cellPadding="0">
					<TR>
						<TD>
						  <TABLE width="100%" border="0" cellSpacing="1" cellPadding="0">
								<TR>
								  <TD align="center" bgcolor="#F0F5F9" style="width: 177px">
                                  <asp:Label id="lTitle" runat="server"></asp:Label></TD>
								  <TD bgcolor="#F0F5F9" style="width: 546px" > &nbsp;
								    <asp:TextBox id="tbtitle" runat="server"></asp:TextBox>
								      <asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="tbtitle" Display="Dynamic" ErrorMessage="*"></asp:RequiredFieldValidator>
                                  <asp:Label id="Label1" runat="server" Text="Label"></asp:Label>                                  </TD>
								</TR>
								<TR>
								  <TD align="center" bgcolor="#F0F5F9" style="width: 177px">
                                  <asp:Label id="l1" runat="server" Text="l1"></asp:Label>&nbsp;</TD>
								  <TD bgcolor="#F0F5F9" style="width: 546px">&nbsp;&nbsp;<asp:DropDownList id="dplKind" runat="server" Width="136px"></asp:DropDownList></TD>
							  </TR>
								<TR>
								  <TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 24px;">&nbsp;
							      <asp:Label id="l2" runat="server" Text="l1"></asp:Label></TD>
								  <TD bgcolor="#F0F5F9" style="width: 546px; height: 24px;">&nbsp;
							      <asp:TextBox id="t1" runat="server"></asp:TextBox></TD>
							  </TR>
								<TR>
								  <TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 24px;">&nbsp;
							      <asp:Label id="l3" runat="server" Text="l1"></asp:Label></TD>
								  <TD bgcolor="#F0F5F9" style="width: 546px; height: 24px;">&nbsp;
							      <asp:TextBox id="t3" runat="server"></asp:TextBox></TD>
							  </TR>
								<TR>
								  <TD align="center" bgcolor="#F0F5F9" style="height: 28px; width: 177px;">&nbsp;
							      <asp:Label id="l4" runat="server" Text="l1"></asp:Label></TD>
								  <TD bgcolor="#F0F5F9" style="height: 28px; width: 546px;">&nbsp;
							      <asp:TextBox id="t4" runat="server"></asp:TextBox></TD>
							  </TR>
								<TR>
								  <TD align="center" bgcolor="#F0F5F9" style="height: 28px; width: 177px;">&nbsp;
							      <asp:Label id="l5" runat="server" Text="l1"></asp:Label></TD>
								  <td bgcolor="#F0F5F9" style="height: 28px; width: 546px;">
                                  <FTB:FreeTextBox id="Freetextbox1" runat="server" ButtonPath="images/ftb/office2003/" ToolbarType="Office2003" Width="540px">                                        </FTB:FreeTextBox>
                                  <asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ControlToValidate="Freetextbox1" ErrorMessage="*"></asp:RequiredFieldValidator></td>
                                </TR>
								<TR>
									<TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 28px"></TD>
									<TD align="center" bgcolor="#F0F5F9" style="width: 546px; height: 28px;"><asp:Button id="btnew" runat="server" Text="提交" OnClick="btnew_Click"></asp:Button></TD>
								</TR>
						  </TABLE>
						</TD>
					</TR>
			</TABLE>
			</FONT>
		</form>
	</body>
</HTML>
