/*
 * On first load, adds every row of the 服务 table to dpSubject as "ID-所属大类-服务名称" text. On click, the
 * ID part of the selected entry is sent to WebService.GetSubjectDetail, and the reply is kept in
 * str1 for the markup.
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
    public class GetUserInfo_1 : System.Web.UI.Page
    {
        protected DropDownList dpSubject;
        protected Button Button2;
        protected HtmlForm Form1;
        public string str1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This block runs only on the first request, so the dropdown is not refilled on
            // postback.
            if (!this.IsPostBack)
            {
                SqlConnection conn = DB.createConn();
                String strSQL1 = "SELECT UserID, UserName FROM tblUser  ";
                SqlDataAdapter dataAdapter = new SqlDataAdapter(strSQL1, conn);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet, "tblUser");

                strSQL1 = "SELECT 名称 FROM 员工类型  ";
                SqlDataAdapter dataAdapter1 = new SqlDataAdapter(strSQL1, conn);
                DataSet dataSet1 = new DataSet();
                dataAdapter1.Fill(dataSet1, "员工类型");

                strSQL1 = "SELECT * FROM 服务";
                SqlDataAdapter dataAdapter2 = new SqlDataAdapter(strSQL1, conn);
                DataSet dataSet2 = new DataSet();
                dataAdapter2.Fill(dataSet2, "服务");
                foreach (DataRow dataRow in dataSet2.Tables[0].Rows)
                {
                    // For a row with ID 3 the entry begins "3-", and that prefix is what
                    // Button2_Click splits off. The other two columns are only shown to the user.
                    dpSubject.Items.Add(dataRow["ID"].ToString() + "-" + dataRow["所属大类"].ToString() + "-" + dataRow["服务名称"].ToString());
                }
            }
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            WebService WebService1 = new WebService();
            // dpSubject.Text is the selected item's value, which here is the full entry text.
            // Split('-')[0] returns the whole string when it contains no '-'.
            str1 = WebService1.GetSubjectDetail(this.dpSubject.Text.Split('-')[0]);
        }
    }
}
