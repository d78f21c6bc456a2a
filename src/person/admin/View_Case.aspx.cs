/*
 * Lists tblUser rows whose 员工类型 is '普通员工' in a paged grid and offers two searches, by UserName
 * substring or by exact UserID. Button1 limits matches to that type and to the company chosen in
 * dplKind, which is filled from tblCompany names; Button3 searches all users. ViewState["find"]
 * records which query last filled the grid: "1" for Button1, "3" for Button3, and nothing for the
 * full list. The page-change handler reruns that query, so page numbers refer to the same result.
 * Button2 clears the mark and returns to the full list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace person.admin
{
    public partial class View_Case : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                sisState = Request.Params["id"];
                datanew();
                string sql = "select * from  tblCompany order by id desc ";
                SqlConnection conn = DB.createConn();
                SqlDataAdapter adapter = new SqlDataAdapter(sql, conn);
                DataSet ds = new DataSet();
                adapter.Fill(ds, "tblCompany");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // An item added as a plain string gets the name as both text and value, and
                    // dplKind.Text later supplies the company filter.
                    dplKind.Items.Add(row["名称"].ToString());
                }
            }
        }

        private void datanew()
        {
            SqlConnection conn = DB.createConn();
            string sql = "select * from tblUser where   员工类型='普通员工'";
            SqlDataAdapter adapter = new SqlDataAdapter(sql, conn);
            DataSet ds = new DataSet();
            // Fill opens and closes the connection itself, since it finds the connection closed.
            adapter.Fill(ds, "tblUser");
            dgnew.DataKeyField = "UserID";
            dgnew.DataSource = ds.Tables["tblUser"];
            dgnew.DataBind();
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired on every request before base.OnInit, so paging and item events
            // raised on postbacks reach them.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            dgnew.PageIndexChanged += new DataGridPageChangedEventHandler(dgnew_PageIndexChanged);
            dgnew.ItemDataBound += new DataGridItemEventHandler(dgnew_ItemDataBound);
        }

        private void dgnew_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            dgnew.CurrentPageIndex = e.NewPageIndex;
            // After a search the other pages are pages of its results.
            if (ViewState["find"] + "" == "1")
                datanew1();
            else if (ViewState["find"] + "" == "3")
                Button3_Click(dgnew, e);
            else
                datanew();
        }

        private void dgnew_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // The mouse-over script saves the row's colour in a page-global c, which the mouse-out
            // script restores.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            ViewState["find"] = "1";
            // A new search starts on page 0, so an index left over from a longer result cannot
            // exceed the new page count.
            dgnew.CurrentPageIndex = 0;
            datanew1();
        }

        private void datanew1()
        {
            SqlConnection conn = DB.createConn();
            string sql;
            string keyword;
            SqlDataAdapter adapter;
            DataSet ds;
            // RadioButton1 chooses a LIKE match on UserName with % on both sides, so li becomes
            // %li%; otherwise the text must equal a UserID exactly.
            if (RadioButton1.Checked)
            {
                sql = "select * from tblUser where     员工类型='普通员工'and  UserName like @keyword and  所属公司=@company";
                keyword = "%" + TextBox1.Text + "%";
            }
            else
            {
                sql = "select * from tblUser where 员工类型='普通员工'and  UserID =@keyword and  所属公司=@company";
                keyword = TextBox1.Text;
            }
            adapter = new SqlDataAdapter(sql, conn);
            adapter.SelectCommand.Parameters.AddWithValue("@keyword", keyword);
            // dplKind.Text is the selected company's name, compared for equality with 所属公司.
            adapter.SelectCommand.Parameters.AddWithValue("@company", dplKind.Text);
            ds = new DataSet();
            adapter.Fill(ds, "tblUser");
            dgnew.DataKeyField = "UserID";
            dgnew.DataSource = ds.Tables["tblUser"];
            dgnew.DataBind();
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // Clearing the mark makes later paging rebind the full list.
            ViewState["find"] = null;
            datanew();
        }

        protected void dgnew_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            // A click starts a new search on its first page; paging comes here from the grid.
            ViewState["find"] = "3";
            if (sender == Button3)
                dgnew.CurrentPageIndex = 0;
            SqlConnection conn = DB.createConn();
            string sql;
            string keyword;
            if (RadioButton1.Checked)
            {
                // Unlike datanew1, this search applies neither the employee-type filter nor the
                // company filter.
                sql = "select * from tblUser where   UserName like @keyword";
                keyword = "%" + TextBox1.Text + "%";
            }
            else
            {
                sql = "select * from tblUser where UserID =@keyword";
                keyword = TextBox1.Text;
            }
            SqlDataAdapter adapter = new SqlDataAdapter(sql, conn);
            adapter.SelectCommand.Parameters.AddWithValue("@keyword", keyword);
            DataSet ds = new DataSet();
            adapter.Fill(ds, "tblUser");
            dgnew.DataKeyField = "UserID";
            dgnew.DataSource = ds.Tables["tblUser"];
            dgnew.DataBind();
        }
    }
}
