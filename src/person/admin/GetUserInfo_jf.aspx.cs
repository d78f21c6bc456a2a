/*
 * On first load, it may delete the 职务 row whose id comes from the request, then binds the whole
 * table to DataGrid1 along with its row count. It next looks up the signed-in user's 职务 value and
 * lists in strS the 名称 of every row whose 职务 does not exceed that value. tblName holds the table
 * name shared by all three queries, and GetUserjf returns "0" when it finds no usable value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace person.admin
{
    public class GetUserInfo_jf : System.Web.UI.Page
    {
        public string strS;
        protected DataGrid DataGrid1;
        protected Label lbl_noResult;
        protected Label lbl_count;
        protected HtmlForm Form1;

        public string tblName = "职务";

        protected void Page_Load(object sender, EventArgs e)
        {

            if (!this.IsPostBack)
            {
                using SqlConnection conn = DB.createConn();
                conn.Open();
                string strSQL1;
                // The delete runs before BindGrid, so the grid and the count already leave out the
                // removed row.
                if (Request.Params["id"] != null)
                {
                    //先删除
                    strSQL1 = "delete   " + this.tblName + " where id=@id";
                    SqlCommand cmd = new SqlCommand(strSQL1, conn);
                    cmd.Parameters.AddWithValue("@id", Request.Params["id"]);
                    cmd.ExecuteNonQuery();
                    // The connection is closed after the delete. The later adapter Fill opens a
                    // closed connection by itself and closes it again, so the list query still
                    // runs.
                    cmd.Connection.Close();
                    conn.Close();
                }
                BindGrid();

                string UserJf = GetUserjf(Session["User"].ToString());
                strS += "您的 职务数为 " + UserJf + "<br>";
                // For a user value of 5, this selects the rows whose 职务 is at most 5, highest
                // first.
                strSQL1 = "select * from " + this.tblName + " where 职务<=" + UserJf.Trim() + " order by 职务 desc";
                SqlDataAdapter dataAdapter = new SqlDataAdapter(strSQL1, conn);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet, this.tblName);
                strS += "您只能兑换以下服务<BR>--------------------------------------------------<BR>";
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    strS += "<BR>  " + dataRow["名称"].ToString() ;
                }
                
                
            }
        }


        private void BindGrid()
        {
            String strSQL1 = "select * from " + this.tblName + " order by 职务 desc";
            SqlConnection conn = DB.createConn();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(strSQL1, conn);
            DataSet dataSet = new DataSet();
            dataAdapter.Fill(dataSet, this.tblName);
            this.DataGrid1.DataSource = dataSet.Tables[this.tblName];
            this.DataGrid1.DataBind();
            // lbl_count shows the row count of the full table, not of the filtered list built in
            // Page_Load.
            lbl_count.Text = dataSet.Tables[this.tblName].Rows.Count.ToString();
        }


        public string GetUserjf(string UserName)
        {

            string UserJf = null;
            using SqlConnection DBConn = DB.createConn();
            DBConn.Open();
            SqlCommand cmd1 = new SqlCommand("select 职务 from tbluser  where  username=@username", DBConn);
            cmd1.Parameters.AddWithValue("@username", UserName ?? "");
            SqlDataReader myReader1 = cmd1.ExecuteReader();
         
            if (myReader1.Read())
            {
                UserJf = myReader1[0].ToString();
                myReader1.Close();
            }
            // A missing user row, a NULL column (whose DBNull value gives "" from ToString) or a
            // blank value all return "0". This keeps the comparison in the list query numeric.
            if (UserJf == null || UserJf=="")
            {
                return "0";
            }
            return UserJf;
        }
    }
}
