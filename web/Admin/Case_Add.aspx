<%@ Page language="c#" AutoEventWireup="true" Inherits="person.admin.Case_Add" %>
<%@ Register TagPrefix="uc1" TagName="CategorySub" Src="CategorySub.ascx" %>
<%@ Register TagPrefix="FTB" Namespace="FreeTextBoxControls" Assembly="FreeTextBox" %>

	<HTML>
	<HEAD>
		<title></title>
		<meta content="Microsoft Visual Studio .NET 7.1" name="GENERATOR">
		<meta content="C#" name="CODE_LANGUAGE">
		<meta content="JavaScript" name="vs_defaultClientScript">
		<meta content="http://schemas.microsoft.com/intellisense/ie5" name="vs_targetSchema">

		<script language="javascript" src="../script/choose.js"></script>
	</HEAD>
		<body ms_positioning="GridLayout">
			<FORM id="Form1" method="post" runat="server">
				<table width="100%">
					<TR>
						<TD width="100%">
							<FONT face="宋体">
								<TABLE id="Table1" width="100%">
									<TR align="center">
									  <TD align="center" width="177" bgColor="#f0f5f9">
                                        <asp:Label id="lTitle" runat="server"></asp:Label></TD>
								  <TD bgcolor="#F0F5F9" style="width: 546px; height: 24px;" > &nbsp;&nbsp;<uc1:CategorySub id="CategorySub1" runat="server"></uc1:CategorySub>
                                      &nbsp;
                                  <asp:Label id="Label1" runat="server" Text="Label"></asp:Label>                                  </TD>
								</TR>
								<TR>
								  <TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 25px;">
                                  <asp:Label id="l1" runat="server" Text="l1"></asp:Label>&nbsp;</TD>
								  <TD bgcolor="#F0F5F9" style="width: 546px; height: 25px;">&nbsp;&nbsp;<asp:DropDownList id="dplKind" runat="server" Width="136px"></asp:DropDownList></TD>
							  </TR>
								<TR>
								  <TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 24px;">&nbsp;
							      <asp:Label id="l3" runat="server" Text="l1"></asp:Label></TD>
								  <TD bgcolor="#F0F5F9" style="width: 546px; height: 24px;">


<FTB:FreeTextBox id="Freetextbox1" runat="server" Width="540px" ButtonPath="images/ftb/office2003/" ToolbarType="Office2003">
                                        
</FTB:FreeTextBox>
                                  <asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ErrorMessage="*" ControlToValidate="Freetextbox1"></asp:RequiredFieldValidator></td>
                                </TR>
								<TR>
								  <TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 50px">
                                      <asp:Label id="Label2" runat="server" Text="l1"></asp:Label></td>
                                    <TD align="left" bgcolor="#F0F5F9" style="width: 546px; height: 50px;">
                                        <asp:TextBox id="TextBox1" runat="server" Width="449px" TextMode="MultiLine" Height="74px"></asp:TextBox>&nbsp;</TD>
							  </TR>
                                <tr>
                                    <TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 28px">
                                        <asp:Label id="Label3" runat="server" Text="l1"></asp:Label></td>
                                    <TD align="left" bgcolor="#F0F5F9" style="width: 546px; height: 28px;">
                                        &nbsp;<asp:DropDownList id="DropDownList1" runat="server" Width="130px">
                                        </asp:DropDownList></td>
                                </tr>
                                <tr>
                                    <TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 28px">
                                        <asp:Label id="Label4" runat="server" Text="l1"></asp:Label></td>
                                    <TD align="left" bgcolor="#F0F5F9" style="width: 546px; height: 28px;">
                                        &nbsp;<asp:DropDownList id="DropDownList2" runat="server" Width="130px">
                                            <asp:ListItem>一般</asp:ListItem>
                                            <asp:ListItem>高</asp:ListItem>
                                        </asp:DropDownList></td>
                                </tr>
                                <tr>
                                    <TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 28px">
                                        <asp:Label id="Label5" runat="server" Text="l1"></asp:Label></td>
                                    <TD align="left" bgcolor="#F0F5F9" style="width: 546px; height: 28px;">
                                        &nbsp;<asp:DropDownList id="TextBox4" runat="server" Width="130px">
                                            <asp:ListItem>电话</asp:ListItem>
                                            <asp:ListItem>邮件</asp:ListItem>
                                            <asp:ListItem>现场</asp:ListItem>
                                        </asp:DropDownList></td>
                                </tr>
                                <tr>
                                    <TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 28px">
                                        &nbsp;<asp:Label id="Label6" runat="server" Text="l1"></asp:Label></td>
                                    <TD align="left" bgcolor="#F0F5F9" style="width: 546px; height: 28px;">
                                        &nbsp;<asp:DropDownList id="DropDownList3" runat="server" Width="130px">
                                        </asp:DropDownList></td>
                                </tr>
								<TR>
									<TD align="center" bgcolor="#F0F5F9" style="width: 177px; height: 28px"></TD>
									<TD align="center" bgcolor="#F0F5F9" style="width: 546px; height: 28px;"><asp:Button id="btnew" runat="server" Text="提交" OnClick="btnew_Click"></asp:Button></TD>
								</TR>
						  </TABLE>
					  </TD>
					</TR>
			</TABLE>
			</FONT>
		</FORM>
	</body>
</HTML>
