/*
 * Looks up a news item by the id in the request and forwards the browser to the matching edit
 * page, passing the same id on with action=edit. Items whose kind column is "1" go to
 * add_tzs.aspx, and all others go to addnews.aspx.
 */
namespace person.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	public class dispnew : System.Web.UI.Page , System.Web.SessionState.IRequiresSessionState
	{
		public string newid;
		public DataRow dr;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected void Page_Load(object sender, System.EventArgs e)
		{
			if(!IsPostBack)
			{
				newid=Request.Params["id"];
				using System.Data.SqlClient.SqlConnection cnn=DB.createConn ();
				cnn.Open();
				System.Data.SqlClient.SqlDataAdapter thisCmd=new System.Data.SqlClient.SqlDataAdapter ("select * from news where id=@id",cnn);
				thisCmd.SelectCommand.Parameters.AddWithValue("@id",newid);
				DataSet myDataSet = new DataSet();
				thisCmd.Fill(myDataSet, "news");
				// Rows[0] throws when no news row has this id, so no redirect happens in that
				// case.
				dr=myDataSet.Tables["news"].Rows[0];
				cnn.Close();
				string kind;
				kind=dr["kind"].ToString();
				// The test compares the text form of kind, so a null column gives an empty string
				// and, like any value other than "1", leads to addnews.aspx.
				if(kind=="1")
					Response.Redirect("add_tzs.aspx?action=edit&id="+newid);
				else
					Response.Redirect("addnews.aspx?action=edit&id="+newid);
			}
		}
		protected new System.Web.Profile.DefaultProfile Profile
		{
			get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));}
		}
		protected new HttpApplication ApplicationInstance
		{
			get
			{
				return this.Context.ApplicationInstance;
			}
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
