/*
 * Builds an HTML fragment of three table rows into s1, each a link to a query page that opens in
 * the mainFrame frame. s2 and s3 are never assigned here and stay null.
 */
namespace person.admin
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// uleft 的摘要说明。
    /// </summary>
    public partial class uleft : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        public string s1;
        public string s2;
        public string s3;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Rebuilt on postbacks too, since there is no IsPostBack check. The link targets are
            // relative to the parent folder.
            s1="<TR>"
            +"<TD align=center><a href=../GetUserInfo_jf.aspx  target =mainFrame><font face=宋体 style=FONT-SIZE: 12px; TEXT-DECORATION: none>职务兑换查询</font></a></TD></TR>"
            +"\t<TR> <TD align=center><a href=../GetUserInfofk.aspx  target =mainFrame><font face=宋体 style=FONT-SIZE: 12px; TEXT-DECORATION: none>反馈信息查询</font></a></TD>"
			+"\t\t\t  </TR>"
            +"\t<TR> <TD align=center><a href=../GetUserInfo.aspx  target =mainFrame><font face=宋体 style=FONT-SIZE: 12px; TEXT-DECORATION: none>购买信息查询</font></a></TD>"
			+"\t\t\t  </TR>";

        }

        protected override void OnInit(System.EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
        }
    }
}
