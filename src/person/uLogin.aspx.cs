/*
 * Signs in a user. On the button's postback Button1_Click counts tblUser rows that match the
 * trimmed name and password. On a match it loads the user's row, copies userid, kind and 员工类型 into
 * session and sends the parent window to Admin/manage.aspx, unless isApply is not "1", in which
 * case it clears those values and returns to index.aspx. A failed match or any exception shows an
 * error alert; Page_Load does nothing.
 */
namespace person {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class uLogin : Page, IRequiresSessionState {
        
        protected TextBox tname;
        
        protected TextBox tpass;
        
        protected Button Button1;
        
        protected HtmlForm form1;

        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        protected void Page_Load(object sender, EventArgs e) {
            
        }
        
        protected void Button1_Click(object sender, EventArgs e) {
            // Both the name and the password are trimmed before use, so surrounding spaces typed
            // by the user are dropped.
            string psw = tpass.Text.Trim();
            using System.Data.SqlClient.SqlConnection conn = DB.createConn();
            conn.Open();
            System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("select count(*) from tbluser where username=@username and psw=@userpass", conn);
            // With a size of 20, a longer name is cut to its first 20 characters when sent, and
            // the password likewise to 50.
            comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@username", System.Data.SqlDbType.VarChar, 20));
            comm.Parameters["@username"].Value = tname.Text.Trim();
            comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@userpass", System.Data.SqlDbType.VarChar, 50));
            comm.Parameters["@userpass"].Value = psw;
            try {
                // Any count above zero is a match; the user's row is then read again by name
                // alone, and Rows[0] takes the first row returned.
                int count = System.Convert.ToInt32(comm.ExecuteScalar());
                if (count > 0) {
                    Session["User"] = tname.Text.Trim();
                    string strSel = "select * from tblUser where username=@username";
                    System.Data.SqlClient.SqlDataAdapter ada = new System.Data.SqlClient.SqlDataAdapter(strSel, conn);
                    ada.SelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@username", System.Data.SqlDbType.VarChar, 20));
                    ada.SelectCommand.Parameters["@username"].Value = tname.Text.Trim();
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ada.Fill(ds, "tblUser");
                    System.Data.DataRow dr = ds.Tables[0].Rows[0];
                    Session["userid"] = dr["userid"].ToString();
                    Session["kind"] = dr["kind"].ToString();
                    Session["yg"] = dr["员工类型"].ToString();
                    // isApply is compared as text: a row holding 1 passes, while any other value,
                    // such as 0, or a null, whose ToString is empty, clears the four session
                    // values just set and sends the user back.
                    if ((dr["isApply"].ToString() != "1")) {
                        Session["User"] = null;
                        Session["userid"] = null;
                        Session["kind"] = null;
                        Session["yg"] = null;
                        Response.Write("<script>alert(\'对不起，未审核不能登陆\');</script>");
                        Response.Write("<script>parent.location.href=\'index.aspx\';</script>");
                        return;
                    }
                    Session["admin"] = false;
                    Response.Write("<script>parent.location.href=\'Admin/manage.aspx\';</script>");
                }
                else {
                    Session["User"] = null;
                    Response.Write("<script>alert(\'对不起，出错了\');</script>");
                    Response.Write("<script>parent.location.href=\'index.aspx\';</script>");
                }
                // Both calls close the same connection, and only when no exception occurred; the
                // using declaration disposes it on every path.
                comm.Connection.Close();
                conn.Close();
            }
            catch (Exception) {
                Response.Write("<script>alert(\'对不起，出错了\');</script>");
            }
        }
    }
}
