/*
 * Shows and saves one user's record from tblUser, keyed by the request's id. Page_Load fills the
 * controls only on the first request, after checking that the session is an admin or the user
 * whose id was asked for. It puts the id into Label1, and both buttons use Label1 as the UserName
 * for their updates. Button1 writes the edited fields back, and Button2 lets an admin set isapply
 * to 1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.SessionState;

namespace person
{
    public class Edit : System.Web.UI.Page, IRequiresSessionState
    {
        protected Label Label1;
        protected Label lblID;
        protected TextBox txtUserName;
        protected TextBox txtPsw;
        protected TextBox txtWeight;
        protected TextBox txtOld;
        /// <summary>
        /// admin_dP is a custom control type; it is read and written through Text and Enabled just
        /// like the text boxes.
        /// </summary>
        protected admin_dP txtHeight;
        protected TextBox TextBox1;
        protected TextBox TextBox2;
        protected TextBox txtNode;
        protected Button Button1;
        protected Button Button2;
        protected HtmlForm form1;
        /// <summary>
        /// Set only on the first request; a new page instance serves each postback, so the button
        /// handlers rely on Label1 instead.
        /// </summary>
        public string newid;

        //建 立 按 钮 click 事 件 
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Only an admin, or the user himself, saves a user's record.
            if (Session["admin"] + "" != "True" && Session["User"] + "" != Label1.Text)
            {
                Response.Write("<script>alert('权限不足')</script>");
                return;
            }
            using SqlConnection objConn = DB.createConn();

            objConn.Open();
            SqlCommand sqlComm;
          
        
            string name, psw, weight,age, node, tel, email;

            // The using declaration still disposes the already opened connection on this early
            // return.
            if (txtUserName.Text.Length == 0)
            {
                Response.Write("<script>alert('用户名称未填写')</script>");

                return;
            }
            name = txtUserName.Text;
            psw = txtPsw.Text;
            weight = txtWeight.Text;
             age= txtOld.Text;

             string company= txtHeight.Text;

            node = txtNode.Text;
            tel =TextBox1.Text;
            email = TextBox2.Text;
            string strSQL;
          


            strSQL = "";

         

            // A filled password box picks the statement that also sets Psw. For example, an empty
            // box picks the second statement, which leaves the stored password unchanged while the
            // other columns are still written.
            if ((psw + "") != "")
            {
                //修 改 密 碼

                strSQL = "Update tblUser set   Psw=@Psw,电话=@Tel,邮件=@Email,职务=@Weight,年龄=@Age,所属公司=@Company,备注=@Node where UserName=@UserName";
                
            }
            else
            {

                strSQL = "Update tblUser set   职务=@Weight,电话=@Tel,邮件=@Email,年龄=@Age,所属公司=@Company,备注=@Node where UserName=@UserName";
            }

            // Both statements are parameterized, so the field text never becomes part of the SQL
            // itself.
            sqlComm = new SqlCommand(strSQL, objConn);
            sqlComm.Parameters.AddWithValue("@Psw", psw);
            sqlComm.Parameters.AddWithValue("@Tel", tel);
            sqlComm.Parameters.AddWithValue("@Email", email);
            sqlComm.Parameters.AddWithValue("@Weight", weight);
            sqlComm.Parameters.AddWithValue("@Age", age);
            sqlComm.Parameters.AddWithValue("@Company", company ?? "");
            sqlComm.Parameters.AddWithValue("@Node", node);
            // The row is matched by Label1, not by txtUserName, so changing the name box does not
            // move the update to another row.
            sqlComm.Parameters.AddWithValue("@UserName", Label1.Text ?? "");
        
            sqlComm.ExecuteNonQuery();
         
            Response.Write("<script>alert('修改成功')</script>");
          
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // On a postback nothing reloads, so the controls keep the values the user posted for
            // Button1 to save.
            if (!IsPostBack)
            {
                //取 得 传 来 的 參數
                newid = Request.Params["id"];
                // Only an admin, or the user himself, opens a user's record.
                if (Session["admin"] + "" != "True" && Session["User"] + "" != newid)
                {
                    Response.Write("<script>alert('权限不足')</script>");
                    // Ending the response stops the page here, so the record is neither queried
                    // nor shown.
                    Response.End();
                }
                Label1.Text = newid;

                // 实 例 化 数 据 库 的 类  (添 加 using system.Data.SqlClient)
                using SqlConnection objConn = DB.createConn();

                objConn.Open();
                //查 询 相关 用 户 的 记 录
                SqlCommand objComm = new SqlCommand("select * from tblUser where UserName=@UserName", objConn);
                objComm.Parameters.AddWithValue("@UserName", newid ?? "");
                SqlDataReader objReader = objComm.ExecuteReader();
                //第 一 次 打 开 页 面 时 候 显 示 数 据
                if (objReader.Read())
                {
                    txtUserName.Text = objReader["UserName"].ToString();
                    txtPsw.Text = objReader["Psw"].ToString();//得到密码
                    txtNode.Text = objReader["备注"].ToString();//得到备注信息
                    txtWeight.Text = objReader["职务"].ToString();
                    txtOld.Text = objReader["年龄"].ToString();
                    txtHeight.Text = objReader["所属公司"].ToString();
                    TextBox1.Text = objReader["电话"].ToString();
                    TextBox2.Text = objReader["邮件"].ToString();
                
                    // The type text is appended to whatever lblID already holds.
                    lblID.Text = lblID.Text +"员工类型为:   "+ objReader["员工类型"].ToString();
                    // Only non-admins get the 职务 and 所属公司 fields locked, so only an admin can
                    // change them on screen.
                    if (Session["admin"].ToString() != "True")
                    {
                        txtWeight.Enabled = false;
                        txtHeight.Enabled = false;
                       
                    }
                    // Any value other than "1" shows the approve button, including NULL, which
                    // ToString turns into an empty string.
                    if (objReader["isApply"].ToString() != "1")
                    {
                        Button2.Visible = true;
                    }
                    objReader.Close();

                }
                else
                {
                    objReader.Close();

                    // An id with no matching row gets this message, and the response ends without
                    // a form.
                    Response.Write("对不起参数有误");
                    Response.End();
                }

                objConn.Close();

            }

        }

        protected void Button2_Click(object sender, EventArgs e)
        {
                     // Only an admin approves a user.
                     if (Session["admin"] + "" != "True")
                     {
                         Response.Write("<script>alert('权限不足')</script>");
                         return;
                     }
                     using SqlConnection objConn = DB.createConn();
                     objConn.Open();
                  
                        SqlCommand sqlComm;
                        string strSQL;
                        strSQL = "Update tblUser set  isapply=1 where UserName=@UserName";
                        sqlComm = new SqlCommand(strSQL, objConn);
                        sqlComm.Parameters.AddWithValue("@UserName", Label1.Text ?? "");
                        sqlComm.ExecuteNonQuery();
                        // After the alert, the script sends the browser to the admin user list by
                        // a relative path.
                        Response.Write("<script>alert('审核成功');location.href='Admin/View_User.aspx';</script>");
        }
    }
}
