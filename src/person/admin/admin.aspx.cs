/*
 * Admin login page. Every load sets Image1 to image.aspx and clears the User, kind and toUser
 * session values. Clicking ImageButton1 counts admin rows that match the entered name and the
 * value from md5. On a match it sets Session["admin"] to true and loads manage.aspx in the parent
 * window; otherwise it sets it to false and redirects to fail.htm.
 */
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
    public partial class _default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            Image1.ImageUrl = "image.aspx";
            // 在此处放置用户代码以初始化页面
            Session["User"] = "";
            Session["kind"] = null;
            Session["toUser"] = null;

        }


        /// <summary>
        /// The click handler is wired in InitializeComponent, so this must run before base.OnInit.
        /// </summary>
        protected override void OnInit(EventArgs e)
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
        

            this.ImageButton1.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);

        }
        public string md5(string str, int code)
        {
            return str;
        }
        private void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            string userpass = md5(tpass.Text.Trim(), 16);
            using SqlConnection conn=DB.createConn();
            conn.Open();
            SqlCommand cmd= new SqlCommand("select count(*) from admin where username=@username and userpass=@userpass",conn);
			// The name is sent as VarChar of 20 and the password value as VarChar of 50.
			cmd.Parameters.Add(new SqlParameter("@username", SqlDbType.VarChar, 20));
			cmd.Parameters["@username"].Value = tname.Text.Trim();
            cmd.Parameters.Add(new SqlParameter("@userpass", SqlDbType.VarChar, 50));
			cmd.Parameters["@userpass"].Value =userpass;
            try
            {
                int count = Convert.ToInt32(cmd.ExecuteScalar());
                // Any count above zero logs in, so two matching rows act the same as one.
                if (count > 0)
                {
                    
                    Session["admin"] = true;
                    Response.Write("<script>parent.location.href='manage.aspx';</script>");
                    TextBox1.Text = "";
                }
                else
                { 
                    // A failed attempt overwrites an earlier true value, so the session loses
                    // admin status.
                    Session["admin"]=false;
                    Response.Redirect("fail.htm");
                    TextBox1.Text = "";
                }
                cmd.Connection.Close();
                conn.Close();
            }
            catch
            {
                
                // Any error from the query or the branches above only shows an alert, and
                // Session["admin"] keeps whatever value it had.
                Response.Write("<script>alert('对不起，出错了')</script>");
            }

        }
    }
}
