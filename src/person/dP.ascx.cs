/*
 * User control with a two-level picker. On first load it fills the category list from Case类型 with
 * a leading placeholder. When the category changes, it refills the subcategory list from Case子类
 * rows whose 所属大类 equals the selected category name.
 */
namespace person
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
            
    
    public partial class dP : System.Web.UI.UserControl
    {
        protected System.Web.UI.WebControls.DropDownList dplCategory;
        protected System.Web.UI.WebControls.DropDownList dplSubcategory;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if(!IsPostBack)
            {
                SqlConnection sqlconn=DB.createConn();
                string str="select * from Case类型";
                SqlDataAdapter myda=new SqlDataAdapter(str,sqlconn);
                DataSet myds=new DataSet();
                myda.Fill(myds,"Case类型");
                // Added before the rows, so the placeholder is the first and default item.
                dplCategory.Items.Add("未选择");
                foreach(DataRow myrow in myds.Tables[0].Rows)
                {
                    dplCategory.Items.Add(myrow["名称"].ToString());
                }
            }
        }

        protected void dplCategory_TextChanged(object sender, System.EventArgs e)
        {
            dplSubcategory.Items.Clear();
            string str;
            // Categories are matched by displayed name, since their items carry only text;
            // choosing the placeholder queries for 未选择 as a category.
            string fl = this.dplCategory.Text;
            SqlConnection sqlconn=DB.createConn();
            str="select * from Case子类 where 所属大类=@category";
            SqlDataAdapter myda=new SqlDataAdapter(str,sqlconn);
            myda.SelectCommand.Parameters.AddWithValue("@category", fl);
            DataSet myds=new DataSet();
            myda.Fill(myds,"Case子类");
            foreach(DataRow myrow in myds.Tables[0].Rows)
            {
                // Items show Case子类名称 but carry the row id as their value.
                dplSubcategory.Items.Add(new ListItem(myrow["Case子类名称"].ToString(),myrow["id"].ToString()));
            }
        }
    }
}
