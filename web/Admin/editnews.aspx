<%@ Page Language="C#" %>
<html>
<body>
    <form id="Form1" runat="server">
        <asp:GridView ID="dgnews" runat="server" DataSourceID="newsSource" AutoGenerateColumns="False">
            <Columns>
                <asp:HyperLinkField DataTextField="id" DataNavigateUrlFields="id" DataNavigateUrlFormatString="dispnew.aspx?id={0}" HeaderText="id" />
                <asp:BoundField DataField="kind" HeaderText="kind" />
                <asp:BoundField DataField="isState" HeaderText="isState" />
            </Columns>
        </asp:GridView>
        <asp:SqlDataSource ID="newsSource" runat="server" ConnectionString="<%$ AppSettings:openPerC %>" SelectCommand="select id, kind, isState from news order by id" />
    </form>
</body>
</html>
