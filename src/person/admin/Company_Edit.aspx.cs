/*
 * Edits one tblCompany row. The first request loads the row named by the id parameter, fills the
 * type list from 企业类型 and copies the row into the form. Button1 then writes the trimmed values
 * back by id and redirects to Company_Manage.aspx. The id reaches the postback through the LID
 * label, whose text survives in view state, and a non-empty K parameter hides Button1.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace person.admin
{
    public partial class Company_Edit : System.Web.UI.Page
    {
        public string newid;
        public DataRow dr;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                newid = Request.Params["id"];
                // Appending "" turns a missing K into an empty string, so only a non-empty value
                // hides Button1.
                if (Request.Params["K"] + "" != "")
                {
                    Button1.Visible = false;
                }
                LID.Text = newid;
                using SqlConnection conn = DB.createConn();
                conn.Open();
                SqlDataAdapter companyAdapter = new SqlDataAdapter("select * from tblCompany where id=@id", conn);
                // A missing id becomes DBNull, which matches no row, so Rows[0] below throws; the
                // page needs an id that exists.
                companyAdapter.SelectCommand.Parameters.AddWithValue("@id", (object)newid ?? DBNull.Value);
                DataSet companySet = new DataSet();
                companyAdapter.Fill(companySet, "tblCompany");
                dr = companySet.Tables["tblCompany"].Rows[0];
                string kindSql = "select * from 企业类型 order by iDesc desc ";
                SqlDataAdapter kindAdapter = new SqlDataAdapter(kindSql, conn);
                DataSet kindSet = new DataSet();
                kindAdapter.Fill(kindSet, "企业类型");
                // The list is filled before t1.Text is assigned below, since that assignment
                // selects the item whose value matches.
                foreach (DataRow row in kindSet.Tables[0].Rows)
                {
                    t1.Items.Add(row["sName"].ToString());
                }
                conn.Close();
                // Columns are read by position 1 to 6 but written back by name in Button1_Click,
                // so these positions must follow the order title, kind, zip, address, phone,
                // intro.
                tbtitle.Text = dr[1].ToString();
                t1.Text = dr[2].ToString();
                t2.Text = dr[3].ToString();
                t3.Text = dr[4].ToString();
                t4.Text = dr[5].ToString();
                Freetextbox1.Text = dr[6].ToString();
                Label1.Text = "发布  公司企业";
                lTitle.Text = " 公司企业名称";
                l1.Text = "类型";
                l2.Text = "邮编";
                l3.Text = "地址";
                l4.Text = "电话";
                l5.Text = "简介";
            }
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            string title = tbtitle.Text.Trim();
            string kind = t1.Text.Trim();
            string zip = t2.Text.Trim();
            string address = t3.Text.Trim();
            string phone = t4.Text.Trim();
            string intro = Freetextbox1.Text.Trim();
            using SqlConnection conn = DB.createConn();
            SqlCommand cmd = new SqlCommand("Update tblCompany set 名称=@title,类型=@kind,邮编=@zip,地址=@address,电话=@phone,简介=@intro where id=@id", conn);
            cmd.Parameters.AddWithValue("@title", title);
            cmd.Parameters.AddWithValue("@kind", kind);
            cmd.Parameters.AddWithValue("@zip", zip);
            cmd.Parameters.AddWithValue("@address", address);
            cmd.Parameters.AddWithValue("@phone", phone);
            cmd.Parameters.AddWithValue("@intro", intro);
            // The id comes from LID, not the query string, because only the first request read the
            // parameter.
            cmd.Parameters.AddWithValue("@id", LID.Text);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            Response.Redirect("Company_Manage.aspx");
        }

        protected void Freetextbox1_DataBinding(object sender, EventArgs e)
        {
        }
    }
}
