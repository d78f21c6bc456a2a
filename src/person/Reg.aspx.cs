/*
 * Registers a user. On a first request Page_Load fills the staff-type list from 员工类型 and the
 * company list from tblCompany and adds two sex options. On the button's postback Button1_Click
 * checks the name and both password fields, inserts one tblUser row from the controls and kind,
 * and puts the name in session. It then either redirects to index.aspx or ends the response.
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
    
    
    /// <summary>
    /// IRequiresSessionState makes ASP.NET load writable session state for this page, which
    /// Button1_Click needs to set Session["User"].
    /// </summary>
    public class Reg : Page, IRequiresSessionState {
        
        protected DropDownList dplBm;
        
        protected DropDownList dplSex;
        
        protected TextBox txtUserName;
        
        protected TextBox txtPsw;
        
        protected TextBox txtPsw1;
        
        protected Label Label1;
        
        protected TextBox txtWeight;
        
        protected TextBox txtOld;
        
        protected Label Label2;
        
        /// <summary>
        /// A drop-down list filled with tblCompany names; its text becomes the 所属公司 value.
        /// </summary>
        protected DropDownList txtHeight;
        
        protected TextBox txtZh;
        
        protected TextBox TextBox1;
        
        protected TextBox TextBox2;
        
        protected TextBox txtNode;
        
        protected Button Button1;
        
        protected HtmlForm form1;
        
        /// <summary>
        /// Set in Page_Load from the request on every load, "0" when absent; it is stored in KIND
        /// and decides whether a successful registration redirects.
        /// </summary>
        public string kind;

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
        
        protected void Button1_Click(object sender, EventArgs e) {
            using System.Data.SqlClient.SqlConnection conn = DB.createConn();
            conn.Open();
            // The checks run in this order and each stops at the first failure with an alert; only
            // the name and password are required, so every other field may be empty and is stored
            // as empty text.
            if (txtUserName.Text.Length == 0) {
                Response.Write("<script>alert(\'用户名称未填写\')</script>");
                return;
            }
            if (txtPsw.Text.Length == 0) {
                Response.Write("<script>alert(\'密码未填写\')</script>");
                return;
            }
            if (txtPsw.Text != txtPsw1.Text) {
                Response.Write("<script>alert(\'二次密码输入不正确\')</script>");
                return;
            }
            string userName = txtUserName.Text;
            string psw = txtPsw.Text;
            string duty = txtWeight.Text;
            // DropDownList.Text is its selected value; items added as plain strings have a value
            // equal to their text, so the visible label, such as 男, is stored.
            string sex = dplSex.Text;
            string staffType = dplBm.Text;
            string age = txtOld.Text;
            string company = txtHeight.Text;
            string note = txtNode.Text;
            string contact = txtZh.Text;
            string phone = TextBox1.Text;
            string mail = TextBox2.Text;
            string strIns = "Insert into tblUser(UserName,Psw,职务,性别,员工类型,年龄,所属公司,备注,KIND,联系方式,电话,邮件) values (@UserName, @Psw, @duty, @sex, @staffType, @age, @company, @note, @kind, @contact, @phone, @mail)";
            System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand(strIns, conn);
            comm.Parameters.AddWithValue("@UserName", userName ?? string.Empty);
            comm.Parameters.AddWithValue("@Psw", psw ?? string.Empty);
            comm.Parameters.AddWithValue("@duty", duty ?? string.Empty);
            comm.Parameters.AddWithValue("@sex", sex ?? string.Empty);
            comm.Parameters.AddWithValue("@staffType", staffType ?? string.Empty);
            comm.Parameters.AddWithValue("@age", age ?? string.Empty);
            comm.Parameters.AddWithValue("@company", company ?? string.Empty);
            comm.Parameters.AddWithValue("@note", note ?? string.Empty);
            comm.Parameters.AddWithValue("@kind", kind ?? string.Empty);
            comm.Parameters.AddWithValue("@contact", contact ?? string.Empty);
            comm.Parameters.AddWithValue("@phone", phone ?? string.Empty);
            comm.Parameters.AddWithValue("@mail", mail ?? string.Empty);
            // A database error is not caught here; it leaves the handler before the session is set
            // or any alert is written.
            comm.ExecuteNonQuery();
            // Only the name is put in session; uLogin also sets userid, kind and yg, which this
            // page leaves unset.
            Session["User"] = txtUserName.Text;
            Response.Write("<script>alert(\'注册成功\')</script>");
            // Example: with no kind in the request kind is "0", so the success alert is followed
            // by a redirect to index.aspx; with kind=1 Response.End stops the page after the alert
            // and the browser stays here.
            if (kind != "0") {
                Response.End();
            }
            Response.Write("<script>location.href=\'index.aspx\';</script>");
        }
        
        protected void Page_Load(object sender, EventArgs e) {
            // Request.Params looks in the query string, form fields, cookies and server variables,
            // so kind may come from any of them.
            kind = Request.Params["kind"];
            if (kind == null) {
                kind = "0";
            }
            // On a postback the lists come back from view state.
            if (IsPostBack) {
                return;
            }
            string strSel;
            // The connection is left closed: SqlDataAdapter.Fill opens it for each query and
            // closes it again.
            System.Data.SqlClient.SqlConnection conn = DB.createConn();
            strSel = "select * from 员工类型";
            System.Data.SqlClient.SqlDataAdapter ada = new System.Data.SqlClient.SqlDataAdapter(strSel, conn);
            System.Data.DataSet ds = new System.Data.DataSet();
            ada.Fill(ds, "员工类型");
            // Each row's 名称 becomes both the text and the value of an item, in the order the query
            // returns rows.
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows) {
                dplBm.Items.Add(dr["名称"].ToString());
            }
            dplSex.Items.Add("男");
            dplSex.Items.Add("女");
            strSel = "select * from tblCompany";
            System.Data.SqlClient.SqlDataAdapter adaCompany = new System.Data.SqlClient.SqlDataAdapter(strSel, conn);
            System.Data.DataSet dsCompany = new System.Data.DataSet();
            adaCompany.Fill(dsCompany, "tblCompany");
            foreach (System.Data.DataRow dr in dsCompany.Tables[0].Rows) {
                txtHeight.Items.Add(dr["名称"].ToString());
            }
        }
    }
}
