/*
 * On first load, fills dpName with "UserID-UserName" entries from tblUser. The list is narrowed to
 * the signed-in user when Session["User"] is non-empty. Clicking the button passes the UserID part
 * of the selected entry to WebService.GetUserInfo, and the reply is stored in str1 for the markup.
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

namespace person
{
    public class GetUserInfo : System.Web.UI.Page
    {
        protected DropDownList dpName;
        protected Button Button1;
        protected HtmlForm Form1;
        public string str1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This block runs only on the first request, so postbacks do not add the users to the
            // dropdown again.
            if (!this.IsPostBack)
            {
                // 绑定要员工
                SqlConnection conn = DB.createConn();
                String strSQL1 = "SELECT UserID, UserName FROM tblUser  ";
                // Session["User"] must exist at this point. With an empty name the WHERE clause is
                // left off and every user row is listed.
                if (Session["User"].ToString() != "")
                {
                    strSQL1 += "where UserName=@UserName";
                }
                SqlDataAdapter dataAdapter = new SqlDataAdapter(strSQL1, conn);
                // The parameter is added in both cases. When the clause is absent, the query
                // simply does not reference it.
                dataAdapter.SelectCommand.Parameters.AddWithValue("@UserName", Session["User"].ToString());
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet, "tblUser");
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    // Each entry reads like "5-admin". Button1_Click splits it on '-' and keeps
                    // the first piece as the UserID.
                    dpName.Items.Add(dataRow["UserID"].ToString() + "-" + dataRow["UserName"].ToString());
                }

                strSQL1 = "SELECT 名称 FROM 员工类型  ";
                SqlDataAdapter dataAdapter1 = new SqlDataAdapter(strSQL1, conn);
                DataSet dataSet1 = new DataSet();
                dataAdapter1.Fill(dataSet1, "员工类型");

                strSQL1 = "SELECT * FROM 服务";
                SqlDataAdapter dataAdapter2 = new SqlDataAdapter(strSQL1, conn);
                DataSet dataSet2 = new DataSet();
                dataAdapter2.Fill(dataSet2, "服务");
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            WebService WebService1 = new WebService();
            // dpName.Text is the selected item's value, which equals its text because the items
            // were added as plain strings.
            str1 = WebService1.GetUserInfo(this.dpName.Text.Split('-')[0]);
        }
     
    }
}
