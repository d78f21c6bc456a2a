namespace person.admin
{
	using System;
	using System.Web;
	using System.Web.Security;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
	/// <summary>
	/// _default 的摘要说明。
	/// </summary>
	public partial class _default :System.Web.UI.Page
	{
			protected void Page_Load(object sender, System.EventArgs e)
			{
				// 在此处放置用户代码以初始化页面
				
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
                 this.ImageButton1.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
			}

		#endregion

		private void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
		{
         if(tname.Text!="" && tpass.Text!="")
          {
			 SqlConnection conn=DB.createConn();
			 string str="select * from email where empName=@name and password=@pass";
			 SqlCommand com=new SqlCommand(str,conn);
			 com.Parameters.AddWithValue("@name",tname.Text);
			 com.Parameters.AddWithValue("@pass",tpass.Text);
			 conn.Open();
			 SqlDataReader datareader=com.ExecuteReader();
			 if(datareader.Read()&&tname.Text!="")
			  {
			  
            Session.Add("User",tname.Text);
            datareader.Close();
            conn.Close();
                     FormsAuthentication.RedirectFromLoginPage(tname.Text, false);
			   if(tname.Text=="admin")
			    {   
                      Session["prove"]="2";
                      Response.Redirect("admin_index.aspx");
			    }
				else
				{
			   
          //从系统中寻找该管理员所属的等级
           string sqlStr = "select prove from [USERS] where username=@name";
          int prove;
							try
							{
								conn=DB.createConn();
								conn.Open();
								SqlCommand DB_Command=new SqlCommand(sqlStr, conn);	//建立查询
								DB_Command.Parameters.AddWithValue("@name",tname.Text);
								prove =Convert.ToInt32(DB_Command.ExecuteScalar());
                                                                     Session["prove"]=prove.ToString();
               conn.Close();
               if(prove==2)
               {
                 Response.Redirect("admin_index.aspx", false);
               }
               if(prove==1)
               {
                 Response.Redirect("Loginok.aspx", false);
               }
							}
							catch(Exception ex)	//截获错误处理错误	
							{
							  Response.Redirect("error.aspx?msg="+ex.Message+"");
							  conn.Close();
							}
             }
           }
          
		  else
		  {
		    datareader.Close();  
		    conn.Close();
	        Response.Write("<script language='javascript'>alert('对不起，系统中不存在您输入的用户名和密码!');window.location='admin_default.aspx'</script>"); 
		  }  
         } 
		}
        
    }

}
