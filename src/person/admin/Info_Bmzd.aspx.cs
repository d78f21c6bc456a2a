/*
 * Maintains a list of sName/iDesc rows in a table whose name arrives once as the tblName parameter
 * and is kept in Session, so one page serves several such tables. Every database step first
 * restores the name with GetTabName, because the tblName field is null on each new page object.
 * TableSql quotes the name for splicing into SQL, while values travel as parameters. An Editid
 * parameter switches to edit mode and keeps that id in EditButton.ToolTip.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace person.admin
{
    public partial class Info_Bmzd : System.Web.UI.Page
    {
        /// <summary>
        /// When neither Session nor the field holds a name, it writes an alert script and ends the
        /// response, so no SQL runs without a table.
        /// </summary>
        private void GetTabName()
        {
            if (Session["tblName"] != null)
            {
                tblName = Session["tblName"].ToString().Trim();
            }
            if (tblName != null)
            {
                Label1.Text = tblName;
                return;
            }
            Response.Write("<script>alert(\"表数据丢失!\");</script>");
            Response.End();
        }

        /// <summary>
        /// Brackets the name and doubles any ] inside, so the value stays one identifier: a]b
        /// becomes [a]]b], and a null name gives [].
        /// </summary>
        private string TableSql()
        {
            return "[" + ("" + tblName).Replace("]", "]]") + "]";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.Params["tblName"] != null)
                {
                    // Later postbacks find the name only through Session, since only this first
                    // request reads the parameter.
                    Session["tblName"] = Request.Params["tblName"].Trim();
                }
                GetTabName();
                if (Request.Params["Editid"] != null)
                {
                    AddButton.Visible = false;
                    EditButton.Visible = true;
                    // The tooltip carries the edited id across postbacks in view state; both
                    // getFieldVaule calls and the update read it, so it is set first.
                    EditButton.ToolTip = Request.Params["Editid"];
                    txtTitle.Text = getFieldVaule("sName");
                    txtRate.Text = getFieldVaule("iDesc");
                }
                BindGrid();
            }
        }

        private bool CheckPut()
        {
            GetTabName();
            // Both fields must be non-empty after trimming; on failure an alert is written, and
            // the caller skips its SQL but still rebinds the grid.
            if (txtTitle.Text.Trim() == "" || txtRate.Text.Trim() == "")
            {
                Response.Write("<script>alert(\"请输入完整资料!\");</script>");
                return false;
            }
            return true;
        }

        protected void EditButton_Click(object sender, EventArgs e)
        {
            if (CheckPut())
            {
                string sql = "Update " + TableSql() + " set sName=@sName,iDesc=@iDesc where id=@id";
                ExeSql(sql,
                    new SqlParameter("@sName", txtTitle.Text.Trim()),
                    new SqlParameter("@iDesc", txtRate.Text.Trim()),
                    new SqlParameter("@id", EditButton.ToolTip));
                AddButton.Visible = true;
                EditButton.Visible = false;
            }
            BindGrid();
        }

        protected void AddButton_Click(object sender, EventArgs e)
        {
            if (CheckPut())
            {
                string sql = "Insert into " + TableSql() + "(sName,iDesc) values (@sName,@iDesc)";
                ExeSql(sql,
                    new SqlParameter("@sName", txtTitle.Text.Trim()),
                    new SqlParameter("@iDesc", txtRate.Text.Trim()));
            }
            BindGrid();
        }

        private void BindGrid()
        {
            string sql = "select * from " + TableSql() + " order by iDesc desc";
            SqlConnection conn = DB.createConn();
            SqlDataAdapter adapter = new SqlDataAdapter(sql, conn);
            DataSet ds = new DataSet();
            // The DataSet table is named after tblName so the next line finds it; the count covers
            // all rows of the table, not just the current page.
            adapter.Fill(ds, tblName);
            DataGrid1.DataSource = ds.Tables[tblName];
            DataGrid1.DataBind();
            lbl_count.Text = ds.Tables[tblName].Rows.Count.ToString();
        }

        private void ExeSql(string str1, params SqlParameter[] parameters)
        {
            using SqlConnection conn = DB.createConn();
            conn.Open();
            SqlCommand cmd = new SqlCommand(str1, conn);
            cmd.Parameters.AddRange(parameters);
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            conn.Close();
        }

        private string getFieldVaule(string strField)
        {
            // Reads the whole row for the id in EditButton.ToolTip and returns one column as text;
            // Rows[0] throws if that id has no row.
            string sql = "select * from " + TableSql() + " where id=@id";
            using SqlConnection conn = DB.createConn();
            conn.Open();
            DataRow row;
            SqlDataAdapter adapter = new SqlDataAdapter(sql, conn);
            adapter.SelectCommand.Parameters.AddWithValue("@id", EditButton.ToolTip);
            DataSet ds = new DataSet();
            adapter.Fill(ds, tblName);
            row = ds.Tables[tblName].Rows[0];
            return row[strField].ToString();
        }

        protected void DataGrid1_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
                ((LinkButton)e.Item.Cells[3].Controls[0]).Attributes.Add("onclick", "return confirm('真得要删除吗？')");
            }
        }

        protected void DataGrid1_DeleteCommand(object source, DataGridCommandEventArgs e)
        {
            GetTabName();
            string sql;
            // DataKeys holds the key of each row on the current page, so ItemIndex yields the
            // clicked row's id.
            string id = DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
            sql = "delete   " + TableSql() + " where id=@id";
            ExeSql(sql, new SqlParameter("@id", id));
            BindGrid();
        }

        protected void DataGrid1_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            DataGrid1.CurrentPageIndex = e.NewPageIndex;
            GetTabName();
            BindGrid();
        }
    }
}
