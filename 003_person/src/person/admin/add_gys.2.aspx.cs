namespace person.admin
{
	/// <summary>
	/// Form for adding a supplier; the click handler is wired in InitializeComponent but has no
	/// body, so submitting saves nothing.
	/// </summary>
	public class add_gys : System.Web.UI.Page , System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected System.Web.UI.WebControls.Label lTitle;
		protected System.Web.UI.WebControls.TextBox tbtitle;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label l2;
		protected System.Web.UI.WebControls.DropDownList dplKind;
		protected System.Web.UI.WebControls.Button btnew;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(System.EventArgs e)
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
			this.btnew.Click += new System.EventHandler(this.btnew_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
		protected void btnew_Click(object sender, System.EventArgs e)
		{
		}
	}
}
