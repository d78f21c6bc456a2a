using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person.admin
{
    public partial class Company_Edit : System.Web.UI.Page
    {
        //页面加载
        protected void Page_Load(object sender,EventArgs e)
        { 
            
            if (IsPostBack == false)
            {
                string sql = "Select * from Company where id=@id";
                SqlConnection conn = DB.createConn();
                SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                sda.SelectCommand.Parameters.AddWithValue("@id", Session["id"]);
                DataSet ds = new DataSet();
                sda.Fill(ds);
                tbtitle.Text = ds.Tables[0].Rows[0]["title"].ToString();
                t1.Text = ds.Tables[0].Rows[0]["site"].ToString();
                t2.Text = ds.Tables[0].Rows[0]["info1"].ToString();
                t3.Text = ds.Tables[0].Rows[0]["info2"].ToString();
                t4.Text = ds.Tables[0].Rows[0]["info3"].ToString();
                this.Freetextbox1.Text = ds.Tables[0].Rows[0]["content"].ToString();

                 
            }
        }

        //修改
        protected void Button1_Click(object sender, EventArgs e)
        {
            string title = tbtitle.Text;
            string site = t1.Text;
            string info1 = t2.Text;
            string info2 = t3.Text;
            string info3 = t4.Text;
            
            string content = this.Freetextbox1.Text;
            string sql = "Update Company set title=@title,site=@site,info1=@info1,info2=@info2,info3=@info3,content=@content  where id=@id";

            SqlConnection conn = DB.createConn();
            conn.Open();
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@title", title);
            cmd.Parameters.AddWithValue("@site", site);
            cmd.Parameters.AddWithValue("@info1", info1);
            cmd.Parameters.AddWithValue("@info2", info2);
            cmd.Parameters.AddWithValue("@info3", info3);
            cmd.Parameters.AddWithValue("@content", content);
            cmd.Parameters.AddWithValue("@id", Session["id"]);
            cmd.ExecuteNonQuery();
            this.Label1.Visible = true;

            Response.Write("<script>alert('修改成功!')</script>");
        }

        
    }
}
