namespace person.admin
{
  using System;
  using System.Data;
  using System.Web;
  using System.Web.SessionState;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.HtmlControls;
  using System.Data.SqlClient;
  /// <summary>
  /// View_Case 的摘要说明。
  /// </summary>
  public partial class View_Case : System.Web.UI.Page
  {
                                protected void Page_Load(object sender, System.EventArgs e)
                                {
                      // 在此处放置用户代码以初始化页面
                                                                if((string)Session["prove"]=="2")
                       {
                         if (!IsPostBack)
	                          fillgv();  
                     }
                      else
                      {
                          Response.Write("<script language='javascript'>alert('对不起，你无权登长此页面');window.close();</script>");
                          Response.End();
                      }
                                }
                      private void fillgv()
                      {
                               
                        dgnew.DataSource=getme();
                        dgnew.DataBind();
                        
                      }
                      private DataView getme()
                      { 
                        SqlConnection conn=DB.createConn();
                        SqlCommand com=new SqlCommand();
string str="select users.*,员工类型.*,公司.* from  users inner join 员工类型 on users.prove=员工类型.BM left outer join 公司 on users.Bm=公司.ID where 1=1"; 

//判断下拉选择
if(dplKind.Text!="请选公司")
{
str=str+" and  "+"所属公司"+"=@kind";
com.Parameters.AddWithValue("@kind",dplKind.Text);
}
    
                        if(RadioButton1.Checked==true)
                        {
                          if(TextBox1.Text!="")
                          {
                            str=str+" and username like @name";
                            com.Parameters.AddWithValue("@name","%"+TextBox1.Text+"%");
                          }
                        }
                        if(RadioButton2.Checked==true)
                        {
                          if(TextBox1.Text!="")
                          {
                           str=str+" and id like @id";
                           com.Parameters.AddWithValue("@id","%"+TextBox1.Text+"%");
                          }
                        }

                        com.CommandText=str;
                        com.Connection=conn;
                        SqlDataAdapter da=new SqlDataAdapter(com);
                        DataSet ds=new DataSet();
                        da.Fill(ds,"showcase");
                        DataView dv=new DataView(ds.Tables[0]);
                        dgnew.PageSize=25;
                        return dv;
                     }

                  


             
                      protected void dgnew_SelectedIndexChanged(object sender, System.EventArgs e)
                      {

                      }

		protected void Button3_Click(object sender, System.EventArgs e)
                     {
                       dgnew.DataSource=getme();
                       dgnew.DataBind();
}

                       protected void Button1_Click(object sender, System.EventArgs e)
                     {
                       dgnew.DataSource=getme();
                       dgnew.DataBind();
                     }

                       protected void Button2_Click(object sender, System.EventArgs e)
                       {
                         Response.Redirect("admin_index.aspx");
                       }
  }
}
