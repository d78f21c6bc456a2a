<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.main" %>
<HTML>
	<body>
		<table>
			<tr>
				<td>
					<p><FONT><asp:Label id="Label2" runat="server" Width="224px">登陆成功</asp:Label></FONT></p>
				</td>
			</tr>
		</table>
	</body>
</HTML>
