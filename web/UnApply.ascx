<%@ Control Language="C#" AutoEventWireup="true" Inherits="person.UnApply" %>
<asp:Button ID="Button1" runat="server" Text="不同意" OnClick="Button1_Click" />
<asp:TextBox ID="TextBox1" runat="server" Height="136px" Width="305px" Visible="False" Text="请填写不同意的原因" OnTextChanged="TextBox1_TextChanged"></asp:TextBox>
