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
            string psw = tpass.Text.Trim();
            using System.Data.SqlClient.SqlConnection conn = DB.createConn();
            conn.Open();
            System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("select count(*) from tbluser where username=@username and psw=@userpass", conn);
            comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@username", System.Data.SqlDbType.VarChar, 20));
            comm.Parameters["@username"].Value = tname.Text.Trim();
            comm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@userpass", System.Data.SqlDbType.VarChar, 50));
            comm.Parameters["@userpass"].Value = psw;
            try {
                int num1 = System.Convert.ToInt32(comm.ExecuteScalar());
                if ((num1 > 0)) {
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
                comm.Connection.Close();
                conn.Close();
            }
            catch (Exception) {
                Response.Write("<script>alert(\'对不起，出错了\');</script>");
            }
        }
    }
    
    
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
        
        protected DropDownList txtHeight;
        
        protected TextBox txtZh;
        
        protected TextBox TextBox1;
        
        protected TextBox TextBox2;
        
        protected TextBox txtNode;
        
        protected Button Button1;
        
        protected HtmlForm form1;
        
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
            if (txtUserName.Text.ToString().Length == 0) {
                Response.Write("<script>alert(\'用户名称未填写\')</script>");
                return;
            }
            if (txtPsw.Text.ToString().Length == 0) {
                Response.Write("<script>alert(\'密码未填写\')</script>");
                return;
            }
            if (txtPsw.Text.ToString() != txtPsw1.Text.ToString()) {
                Response.Write("<script>alert(\'二次密码输入不正确\')</script>");
                return;
            }
            string userName = txtUserName.Text;
            string psw = txtPsw.Text;
            string duty = txtWeight.Text;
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
            comm.Parameters.AddWithValue("@UserName", (object)userName ?? string.Empty);
            comm.Parameters.AddWithValue("@Psw", (object)psw ?? string.Empty);
            comm.Parameters.AddWithValue("@duty", (object)duty ?? string.Empty);
            comm.Parameters.AddWithValue("@sex", (object)sex ?? string.Empty);
            comm.Parameters.AddWithValue("@staffType", (object)staffType ?? string.Empty);
            comm.Parameters.AddWithValue("@age", (object)age ?? string.Empty);
            comm.Parameters.AddWithValue("@company", (object)company ?? string.Empty);
            comm.Parameters.AddWithValue("@note", (object)note ?? string.Empty);
            comm.Parameters.AddWithValue("@kind", (object)kind ?? string.Empty);
            comm.Parameters.AddWithValue("@contact", (object)contact ?? string.Empty);
            comm.Parameters.AddWithValue("@phone", (object)phone ?? string.Empty);
            comm.Parameters.AddWithValue("@mail", (object)mail ?? string.Empty);
            comm.ExecuteNonQuery();
            Session["User"] = txtUserName.Text.ToString();
            Response.Write("<script>alert(\'注册成功\')</script>");
            if (kind != "0") {
                Response.End();
            }
            Response.Write("<script>location.href=\'index.aspx\';</script>");
        }
        
        protected void Page_Load(object sender, EventArgs e) {
            kind = Request.Params["kind"];
            if (kind == null) {
                kind = "0";
            }
            // On a postback the lists come back from view state.
            if (IsPostBack) {
                return;
            }
            string strSel;
            System.Data.SqlClient.SqlConnection conn = DB.createConn();
            strSel = "select * from 员工类型";
            System.Data.SqlClient.SqlDataAdapter ada = new System.Data.SqlClient.SqlDataAdapter(strSel, conn);
            System.Data.DataSet ds = new System.Data.DataSet();
            ada.Fill(ds, "员工类型");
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


namespace ASP {
    using System;
    using System.Data;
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
    using person;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class reg_aspx : Reg, IHttpHandler {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        public reg_aspx() {
            this.AppRelativeVirtualPath = "~/Reg.aspx";
            if ((reg_aspx.__initialized == false)) {
                reg_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[2];
                dependencies[0] = "~/Reg.aspx";
                dependencies[1] = "~/Reg.aspx.cs";
                reg_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                reg_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return __ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style.css";
            __ctrl.Attributes["rel"] = "stylesheet";
            __ctrl.Attributes["type"] = "text/css";
            return __ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "css/style.css";
            __ctrl.Attributes["rel"] = "stylesheet";
            __ctrl.Attributes["type"] = "text/css";
            return __ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");

        global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
        global::System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();

            __parser.AddParsedSubObject(__ctrl2);
            
        global::System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();

            __parser.AddParsedSubObject(__ctrl3);

            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControldplBm() {
            global::System.Web.UI.WebControls.DropDownList __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dplBm = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "dplBm";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControldplSex() {
            global::System.Web.UI.WebControls.DropDownList __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dplSex = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "dplSex";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtUserName() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtUserName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtUserName";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPsw() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPsw = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtPsw";
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPsw1() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPsw1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtPsw1";
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label __ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            __ctrl.Text = "职务";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtWeight() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWeight = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtWeight";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtOld() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtOld = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtOld";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label __ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label2";
            __ctrl.Text = "所属公司";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControltxtHeight() {
            global::System.Web.UI.WebControls.DropDownList __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.txtHeight = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtHeight";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(139D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtZh() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtZh = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtZh";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControlTextBox1() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TextBox1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox1";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControlTextBox2() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TextBox2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox2";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtNode() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtNode";
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(111D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(257D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlButton1() {
            global::System.Web.UI.WebControls.Button __ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button1";
            __ctrl.Text = "注册";
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(56D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Click += new System.EventHandler(this.Button1_Click);
            return __ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 422, false));

        global::System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControldplBm();

            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\">\r\n              &nbsp;性别</td>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControldplSex();

            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;用户名称</td>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControltxtUserName();

            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;密码</td>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtPsw();

            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;第二次输入密码</td>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtPsw1();

            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;"));

        global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlLabel1();

            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControltxtWeight();

            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 22px\">&nbsp;年龄</td>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 22px\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltxtOld();

            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 22px\">&nbsp;"));

        global::System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControlLabel2();

            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 22px\">&nbsp;&nbsp;"));

        global::System.Web.UI.WebControls.DropDownList __ctrl10 = this.__BuildControltxtHeight();

            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 26px\">          &nbsp;联系方式</td>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 26px\">          &nbsp;\r\n              "));

        global::System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControltxtZh();

            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n          <tr>\r\n              <td bgcolor=\"#f0f5f9\" style=\"height: 23px\">\r\n                  &nbsp;电话</td>\r\n              <td bgcolor=\"#f0f5f9\" style=\"height: 23px\">\r\n                  &nbsp;\r\n                  "));

        global::System.Web.UI.WebControls.TextBox __ctrl12 = this.__BuildControlTextBox1();

            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n          </tr>\r\n          <tr>\r\n              <td bgcolor=\"#f0f5f9\" style=\"height: 22px\">\r\n                  &nbsp;邮件</td>\r\n              <td bgcolor=\"#f0f5f9\" style=\"height: 22px\">\r\n                  &nbsp;\r\n                  "));

        global::System.Web.UI.WebControls.TextBox __ctrl13 = this.__BuildControlTextBox2();

            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n          </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 21px\">&nbsp;备注</td>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 21px\">&nbsp;\r\n            "));

        global::System.Web.UI.WebControls.TextBox __ctrl14 = this.__BuildControltxtNode();

            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n              <br />\r\n          "));

        global::System.Web.UI.WebControls.Button __ctrl15 = this.__BuildControlButton1();

            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n              <a href=\"index.aspx\"><span style=\"color: #0000ff; text-decoration: underline\">返回首页</span></a><br />\r\n          </td>\r\n        </tr>\r\n      </table>\r\n    </div>\r\n        &nbsp;\r\n    "));
            return __ctrl;
        }
        
        private void __BuildControlTree(reg_aspx __ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));

        global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();

            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n\r\n    "));

        global::System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();

            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(reg_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(reg_aspx.__fileDependencies);
        }
        
        public override int GetTypeHashCode() {
            return -612131029;
        }
        
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
