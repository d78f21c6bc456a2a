/*
 * Admin account list page. On the first request it deletes the row whose id comes in the request,
 * if one is given, then fills DataGrid1 with every row and shows the count in lbl_count. Button1
 * inserts a new username and password row when the name box is not blank, then rebinds. Every
 * statement targets the table named in tblName.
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
    public partial class Info_Admin : System.Web.UI.Page
    {
        /// <summary>
        /// The name is joined into the SQL text, not passed as a parameter, so changing it moves
        /// the delete, select and insert to another table together.
        /// </summary>
        public string tblName = "admin";

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Only the first request deletes and binds. Postbacks keep the grid from view state
            // unless a handler rebinds it.
            if (!IsPostBack)
            {
                // Request.Params looks in the query string, form, cookies and server variables.
                if (Request.Params["id"] != null)
                {
                    // T-SQL allows DELETE without FROM.
                    string strSql = "delete   "+tblName+" where id=@id";
                    SqlConnection conn = DB.createConn();
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(strSql, conn);
                    cmd.Parameters.AddWithValue("@id", Request.Params["id"]);
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                    conn.Close();
                }
                // Binding after the delete means the list and count no longer show the removed
                // row.
                BindGrid();
            }
        }
        #region 此方法是生成的代码
        /// <summary>
        /// 此方法是 Web 窗体设计器所必需的。
        /// 使用代码编辑器修改此方法的内容。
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
           

        }
        #endregion
        private void BindGrid()
        {
            string strSql="select * from " +tblName;
            SqlConnection conn = DB.createConn();
            // Fill opens a closed connection itself and closes it again, so no Open call is
            // needed.
            SqlDataAdapter dc = new SqlDataAdapter(strSql, conn);
            DataSet dst = new DataSet();
            dc.Fill(dst, tblName);
            DataGrid1.DataSource = dst.Tables[tblName];
            DataGrid1.DataBind();
            lbl_count.Text = dst.Tables[tblName].Rows.Count.ToString();



        }

 

        protected void Button1_Click(object sender, System.EventArgs e)
        {
            // Only the name is checked, so a blank password is still inserted.
            if (txtTitle.Text.Trim() == "")
            {
                Response.Write("<script>alert(\"请输入完整资料!\");</script>");
            }
            else
            {
                string strSql="Insert into "+ tblName+"(username,userpass) values ( @username, @userpass)";
                SqlConnection conn = DB.createConn();
                conn.Open();
                SqlCommand cmd = new SqlCommand(strSql, conn);
                cmd.Parameters.AddWithValue("@username", txtTitle.Text.Trim());
                cmd.Parameters.AddWithValue("@userpass", txtPsw.Text.Trim());
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                conn.Close();

             }
            // This runs on both branches, so the grid and count refresh even when the alert is
            // shown.
            BindGrid();

        }

    }
}
