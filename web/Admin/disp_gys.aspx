<%@ Page language="c#" AutoEventWireup="true" Inherits="person.admin.disp_gys" %>
<%@ Register TagPrefix="uc1" TagName="UsrDpl" Src="UsrDpl.ascx" %>

	<HTML>
	<HEAD>
		<title></title>
		<meta content="Microsoft Visual Studio .NET 7.1" name="GENERATOR">
		<meta content="C#" name="CODE_LANGUAGE">
		<meta content="JavaScript" name="vs_defaultClientScript">
		<meta content="http://schemas.microsoft.com/intellisense/ie5" name="vs_targetSchema">


		<!-- #INCLUDE FILE="../include/inCommon.inc" -->
	</HEAD>
		<body ms_positioning="GridLayout">
			<FORM id="Form1" method="post" runat="server">
				<TABLE width="100%">
					<TR>
						<TD width="100%">
							<font face="宋体">
								<TABLE id="Table1" height="130" width="100%">
									<TR align="center">
										<TD style="WIDTH: 181px; HEIGHT: 18px" align="center" bgColor="#f0f5f9">
                        <asp:Label id="Label1" runat="server" Visible="False">Label</asp:Label>
                                        <asp:Label id="LID" runat="server" Text="Label"></asp:Label></td>
								<TR>
                                    <td align="center" style="width: 181px">
                                        <asp:Label id="lTitle" runat="server"></asp:Label></td>
                                    <td>
                                        <asp:TextBox id="tbtitle" runat="server"></asp:TextBox>
                                        <asp:RequiredFieldValidator id="Requiredfieldvalidator3" runat="server" ErrorMessage="*" ControlToValidate="tbtitle" Display="Dynamic"></asp:RequiredFieldValidator>&nbsp;                                    </td>
							  </TR>
								<TR>
                                    <td align="center" style="width: 181px">
                                        <asp:Label ID="l1" runat="server" Text="l1"></asp:Label>&nbsp;</td>
                                    <td>
                                        &nbsp;
                                        <uc1:UsrDpl id="t1" runat="server" uTable="Case类型" uTxtFiled="名称" uVauleFiled="名称"></uc1:UsrDpl>
                                    </td>
							  </TR>
								<TR>
									<TD style="WIDTH: 181px; height: 26px;"></TD>
									<TD align="center" style="height: 26px">										
                                        <asp:Button id="Button1" runat="server" Text="修改" OnClick="Button1_Click"></asp:Button></TD>
								</TR>
							</TABLE>
						</FONT>
					</TD>
				</TR>
			</TABLE>
		</FORM>
	</body>
</HTML>
