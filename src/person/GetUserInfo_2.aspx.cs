/*
 * Fills the dpCity drop-down on the first request with every 名称 from the 员工类型 table. Button4
 * passes the chosen entry to WebService.GetCityInfo and keeps the reply in the public field str1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.SessionState;

namespace person
{
    public class GetUserInfo_2 : System.Web.UI.Page, IRequiresSessionState
    {
        protected DropDownList dpCity;
        protected Button Button4;
        protected HtmlForm Form1;
        public string str1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The connection is never opened here; SqlDataAdapter.Fill opens a closed
                // connection for its query and closes it again.
                SqlConnection objConn = DB.createConn();
                String strQuery = "SELECT UserID, UserName FROM tblUser  ";
                SqlDataAdapter adapter = new SqlDataAdapter(strQuery, objConn);
                DataSet ds = new DataSet();
                adapter.Fill(ds, "tblUser");
                strQuery = "SELECT 名称 FROM 员工类型  ";
                SqlDataAdapter adapter1 = new SqlDataAdapter(strQuery, objConn);
                DataSet ds1 = new DataSet();
                adapter1.Fill(ds1, "员工类型");
                // Each item is added as a string, so its value equals its text.
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    dpCity.Items.Add(dr["名称"].ToString());
                }
                strQuery = "SELECT * FROM 服务" ;
          
            }

        }
        protected void Button4_Click(object sender, EventArgs e)
        {

         WebService ws=new WebService();
           // dpCity.Text gives the selected item's value, which here is the 名称 text itself.
           str1 =  ws.GetCityInfo(dpCity.Text);
         
        }
    }
}
