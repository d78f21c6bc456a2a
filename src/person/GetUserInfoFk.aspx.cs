/*
 * Fills dpName the same way as the user lookup page, with all tblUser rows or only the signed-in
 * user's, then picks a WebService call on click. With no category chosen it calls GetUserInfoFk
 * with just the UserID. Otherwise it calls GetUserInfoFkFilter with the UserID, category and
 * subcategory, and the subcategory becomes "0" when CheckBox1 is ticked or none is selected. The
 * reply is kept in str1 for the markup.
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
    public class GetUserInfoFk : System.Web.UI.Page
    {
        protected DropDownList dpName;
        protected CheckBox CheckBox1;
        protected ASP.admin_categorysub_ascx CategorySub1;
        protected Button Button1;
        protected HtmlForm Form1;
        public string str1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                // 绑定要员工
                SqlConnection conn = DB.createConn();
                String strSQL1 = "SELECT UserID, UserName FROM tblUser  ";
                if (Session["User"].ToString() != "")
                {
                    strSQL1 += "where UserName=@UserName";
                }
                SqlDataAdapter dataAdapter = new SqlDataAdapter(strSQL1, conn);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@UserName", Session["User"].ToString());
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet, "tblUser");
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    dpName.Items.Add(dataRow["UserID"].ToString() + "-" + dataRow["UserName"].ToString());
                }
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            string strSubcategoryID = (CategorySub1.FindControl("dplSubcategory") as DropDownList).SelectedValue;
            string strCategoryID = (CategorySub1.FindControl("dplCategory") as DropDownList).SelectedValue;
            WebService WebService1 = new WebService();
            // When the category dropdown's value is "未选择", the unfiltered call is made and the
            // method returns before the subcategory is examined.
            if (strCategoryID == "未选择")
            {
                str1 = WebService1.GetUserInfoFk(this.dpName.Text.Split('-')[0]);
                return;
            }

            // Ticking CheckBox1 replaces any chosen subcategory with "0".
            if (CheckBox1.Checked)
            {
                strSubcategoryID = "0";
            }
         

            // Appending "" turns a null SelectedValue into "", so both null and empty values end
            // up as "0".
            if ((strSubcategoryID + "") == "")
            {
                strSubcategoryID = "0";
            }

            // For an entry such as "12-Name", Split('-')[0] yields "12". Only the first piece is
            // used.
            str1 = WebService1.GetUserInfoFkFilter(this.dpName.Text.Split('-')[0], strCategoryID, strSubcategoryID);

        }
    }
}
