/*
 * Lets an admin add a company record. On the first request, Page_Load fills the type drop-down
 * from 企业类型, highest iDesc first, and it sets the field captions on every request. The add
 * button's handler then inserts the form values into tblCompany through a parameterized command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace person.admin
{
	/// <summary>
	/// Company_Add 的摘要说明。
	/// </summary>
	public partial class Company_Add : System.Web.UI.Page
	{
		
		protected void Page_Load(object sender, System.EventArgs e)
		{
			string sql_1="select * from 企业类型 order by iDesc desc ";
			SqlConnection myConn=DB.createConn();
			SqlDataAdapter myCommand=new SqlDataAdapter(sql_1,myConn);
			DataSet ds=new DataSet();
			// The type query and Fill run on every request, postbacks included. Only adding the
			// items is limited to the first load, because view state restores the list on postback
			// and adding again would duplicate every entry.
			myCommand.Fill(ds,"企业类型");
			if(!IsPostBack)
			{
				foreach(DataRow dr in ds.Tables[0].Rows)
				{
					// Each item gets sName as both text and value, so dplKind.Text in addnew
					// yields the selected type name.
					dplKind.Items.Add(dr["sName"].ToString()); 			 
				} 
			}
			Label1.Text="发布  公司企业";
			lTitle.Text="名称";
			l1.Text="类型";
			l2.Text="邮编";
			l3.Text="地址";
			l4.Text="电话";
			l5.Text="简介";
			
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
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
		//新增
		protected void btnew_Click(object sender, System.EventArgs e)
		{
			addnew();			
		}
		
		private void addnew()
		{
			  using SqlConnection myConn=DB.createConn();
              // The using declaration disposes the connection when addnew returns, also when
              // ExecuteNonQuery throws, in which case the success message is not written.
              myConn.Open();
			  string  sql= "Insert into tblCompany(名称,邮编,类型,地址,电话,简介) values (@name,@zip,@kind,@address,@phone,@intro)";	                  
		      SqlCommand myCmd=new SqlCommand(sql,myConn);
			  myCmd.Parameters.AddWithValue("@name",tbtitle.Text.Trim());
			  myCmd.Parameters.AddWithValue("@zip",t1.Text);
			  myCmd.Parameters.AddWithValue("@kind",dplKind.Text);
			  myCmd.Parameters.AddWithValue("@address",t3.Text);
			  myCmd.Parameters.AddWithValue("@phone",t4.Text);
			  myCmd.Parameters.AddWithValue("@intro",Freetextbox1.Text ?? "");
			  myCmd.ExecuteNonQuery();
			  Response.Write("新增成功");   
         
		}  

	}
}
