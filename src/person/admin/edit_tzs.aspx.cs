/*
 * Shows every row of the 服务 table in a paged grid keyed by id and lets each row be deleted after a
 * browser confirmation. Paging and deleting both rebind through datanew. The grid handlers are
 * attached in InitializeComponent during OnInit, so they are in place on every postback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace person.admin
{
    public partial class edit_tzs : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                sisState = Request.Params["id"];
                datanew();
            }
        }

        private void datanew()
        {
            SqlConnection conn = DB.createConn();
            string sql = "select * from 服务";
            SqlDataAdapter adapter = new SqlDataAdapter(sql, conn);
            DataSet ds = new DataSet();
            adapter.Fill(ds, "服务");
            dgnew.DataKeyField = "id";
            dgnew.DataSource = ds.Tables["服务"];
            dgnew.DataBind();
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            dgnew.PageIndexChanged += new DataGridPageChangedEventHandler(dgnew_PageIndexChanged);
            dgnew.DeleteCommand += new DataGridCommandEventHandler(dgnew_DeleteCommand);
            dgnew.ItemDataBound += new DataGridItemEventHandler(dgnew_ItemDataBound);
        }

        private void dgnew_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            dgnew.CurrentPageIndex = e.NewPageIndex;
            datanew();
        }

        private void dgnew_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // The delete link is taken to be the first control of cell 3; a false return from
            // confirm cancels the postback.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
                ((LinkButton)e.Item.Cells[3].Controls[0]).Attributes.Add("onclick", "return confirm('真得要删除吗？')");
            }
        }

        private void dgnew_DeleteCommand(object source, DataGridCommandEventArgs e)
        {
            string id = dgnew.DataKeys[e.Item.ItemIndex].ToString();
            using SqlConnection conn = DB.createConn();
            SqlCommand cmd = new SqlCommand("delete from 服务 where id=@id", conn);
            cmd.Parameters.AddWithValue("@id", id);
            conn.Open();
            cmd.ExecuteNonQuery();
            // Deleting the only row of the last page leaves the grid one page shorter, so binding
            // at the old index can throw. Any exception here is treated that way, and binding is
            // retried one page back. For example, with two pages, removing the only row on page 1
            // retries at page 0. On page 0 the grid is not rebound.
            try
            {
                datanew();
            }
            catch
            {
                if (dgnew.CurrentPageIndex > 0)
                {
                    dgnew.CurrentPageIndex -= 1;
                    datanew();
                }
            }
        }
    }
}
