/*
 * Shows one case record for viewing and lets the user change only its status and solution text. On
 * the first request, Page_Load reads the id from the request and fills the read-only fields from
 * the viwCase view. It fills the status list from the CaseState table and stores the id in LID. On
 * postback, Button1_Click writes the chosen status and solution back to tblCase using the id kept
 * in LID, then sends the user to Case_Manage.aspx.
 */
namespace person.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	public class Case_Edit : System.Web.UI.Page , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Set only during the first load and null on every postback, which is why Button1_Click
		/// reads the id from LID instead.
		/// </summary>
		public string newid;
		/// <summary>
		/// The case row loaded on the first request; like newid, it is not kept across postbacks.
		/// </summary>
		public DataRow dr;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label LID;
		protected System.Web.UI.WebControls.Label lTitle;
		protected System.Web.UI.WebControls.TextBox tbtitle;
		protected System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator3;
		protected System.Web.UI.WebControls.DropDownList DropDownList4;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Panel Panel1;
		protected System.Web.UI.WebControls.Label customer;
		protected System.Web.UI.WebControls.TextBox user;
		protected System.Web.UI.WebControls.Label l1;
		protected System.Web.UI.WebControls.TextBox dplKind;
		protected System.Web.UI.WebControls.Label l3;
		protected FreeTextBoxControls.FreeTextBox Freetextbox1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.TextBox DropDownList1;
		protected System.Web.UI.WebControls.Label Label4;
		protected System.Web.UI.WebControls.TextBox DropDownList2;
		protected System.Web.UI.WebControls.Label Label5;
		protected System.Web.UI.WebControls.TextBox TextBox4;
		protected System.Web.UI.WebControls.Label Label6;
		protected System.Web.UI.WebControls.TextBox DropDownList3;
		protected System.Web.UI.WebControls.Label Label8;
		protected System.Web.UI.WebControls.TextBox TextBox2;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Loading runs only on the first request. Running it again on a postback would
			// overwrite the user's edit in TextBox1 before the click handler reads it, and would
			// add the status items a second time.
			if(!IsPostBack)
			{
				newid=Request.Params["id"];
				// Panel1 is shown whenever the request carries a k parameter, whatever its value;
				// the value itself is not read.
				if(Request.Params["k"]!=null)
				{
					Panel1.Visible=true;
				}
				// LID is the only place the id is carried into Button1_Click.
				LID.Text=newid;
				using System.Data.SqlClient.SqlConnection cnn=DB.createConn ();
				cnn.Open();
				System.Data.SqlClient.SqlDataAdapter thisCmd=new System.Data.SqlClient.SqlDataAdapter ("select * from viwCase where id=@id",cnn);
				thisCmd.SelectCommand.Parameters.AddWithValue("@id",newid);
				DataSet myDataSet = new DataSet();
				thisCmd.Fill(myDataSet, "viwCase");
				// Rows[0] throws when no case has this id; the connection is still closed, as the
				// using declaration disposes it on the way out.
				dr=myDataSet.Tables["viwCase"].Rows[0];
				// States are added in descending idesc order, so the one with the highest idesc is
				// listed first and selected by default. That state is what Button1_Click saves if
				// the user picks nothing else.
				string strsql="select * from CaseState order by idesc desc";
				System.Data.SqlClient.SqlDataAdapter thisCmd2=new System.Data.SqlClient.SqlDataAdapter (strsql,cnn);
				DataSet myDataSet2 = new DataSet();
				thisCmd2.Fill(myDataSet2, "CaseState");
				foreach(DataRow dr2 in myDataSet2.Tables[0].Rows)
				{
					// Each item's text doubles as its value, so the saved status is the sName text
					// itself.
					DropDownList4.Items.Add(dr2["sName"].ToString());
				}
				cnn.Close();
				// The category is shown as two columns joined by a hyphen; for example, parts "A"
				// and "B" give "A-B".
				tbtitle.Text=dr["所属大类"].ToString()+"-"+dr["Case子类名称"].ToString();
				dplKind.Text=dr["EUserName"].ToString();
				user.Text=dr["UserName"].ToString();
				Freetextbox1.Text=dr["CaseLog"].ToString();
				TextBox1.Text=dr["SolotionDesc"].ToString();
				// These fields only display stored values; DropDownList1 to DropDownList3 are text
				// boxes here, and only TextBox1 and DropDownList4 feed the update.
				DropDownList1.Text=dr["Status"].ToString();
				DropDownList2.Text=dr["Priority"].ToString();
				TextBox4.Text=dr["Source"].ToString();
				DropDownList3.Text=dr["BUserName"].ToString();
				TextBox2.Text=dr["isDate"].ToString();
				Label1.Text ="查看  Case";
				lTitle.Text ="CASE类别";
				customer.Text ="用户";
				l1.Text ="选择工程师<br>(本企业)";
				l3.Text ="故障现象描述";
				Label2.Text ="解决方案描述";
				Label3.Text ="状态";
				Label4.Text ="优先";
				Label5.Text ="Case源";
				Label6.Text ="备用工程师<br>(当分公司工程师不存在时)";
				Label8.Text ="提交日期";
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

		/// <summary>
		/// Writes to tblCase, not to the viwCase view read on load, and changes only Status and
		/// SolotionDesc for the id in LID; no other field on the page is saved.
		/// </summary>
		protected void Button1_Click(object sender, System.EventArgs e)
		{
			System.Data.SqlClient.SqlConnection cnn=DB.createConn ();
			string sql;
			sql="Update tblCase set Status=@Status,SolotionDesc=@SolotionDesc where id=@id";
			System.Data.SqlClient.SqlCommand cmd=new System.Data.SqlClient.SqlCommand (sql,cnn);
			cmd.Parameters.AddWithValue("@Status",DropDownList4.Text);
			cmd.Parameters.AddWithValue("@SolotionDesc",TextBox1.Text);
			cmd.Parameters.AddWithValue("@id",LID.Text);
			cnn.Open();
			cmd.ExecuteNonQuery();
			cnn.Close();
			// Response.Redirect ends the current response, so nothing runs after it.
			Response.Redirect ("Case_Manage.aspx");
		}

		protected void Freetextbox1_DataBinding(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Hides the inherited Profile and returns the request's profile cast to DefaultProfile;
		/// the cast throws if the profile is of another type.
		/// </summary>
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
	}
}
