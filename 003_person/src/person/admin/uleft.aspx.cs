namespace person.admin
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	///		uleft 的摘要说明。
	/// </summary>
	public class uleft : System.Web.UI.Page
	{
		/// <summary>
		/// s2 and s3 are never assigned here, so the page sees them as null.
		/// </summary>
		public String s1;
		public String s2;
		public String s3;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// s1 holds raw table rows for the navigation menu, each link opening in the frame
			// named mainFrame; it is rebuilt on every load, so the three links always come out in
			// this order.
			s1="<TR><TD align=center><a href=../GetUserInfo_jf.aspx  target =mainFrame><font face=宋体 style=FONT-SIZE: 12px; TEXT-DECORATION: none>职务兑换查询</font></a></TD></TR>";
			s1+="	<TR> <TD align=center><a href=../GetUserInfofk.aspx  target =mainFrame><font face=宋体 style=FONT-SIZE: 12px; TEXT-DECORATION: none>反馈信息查询</font></a></TD>			  </TR>";
			s1+="	<TR> <TD align=center><a href=../GetUserInfo.aspx  target =mainFrame><font face=宋体 style=FONT-SIZE: 12px; TEXT-DECORATION: none>购买信息查询</font></a></TD>			  </TR>";
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    
		}
		#endregion
	}
}
