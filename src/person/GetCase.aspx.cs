/*
 * Sends the subcategory chosen in the CategorySub1 user control and the two text box values to
 * WebService.GetCase. The reply is kept in str1, which the page markup can read. A second button
 * empties both text boxes.
 */
using System;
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
    public class GetCase : System.Web.UI.Page
    {
        protected ASP.admin_categorysub_ascx CategorySub1;
        protected TextBox TextBox1;
        protected TextBox TextBox2;
        protected Button Button1;
        protected Button Button2;
        protected HtmlForm Form1;
        public string str1;

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            WebService WebService1 = new WebService();
            // The dropdown is looked up by its ID inside the user control. If no control has that
            // ID, FindControl returns null, the as-cast stays null and reading SelectedValue
            // throws.
            this.str1 = WebService1.GetCase((CategorySub1.FindControl("dplSubcategory") as DropDownList).SelectedValue, this.TextBox1.Text, this.TextBox2.Text);
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            TextBox1.Text = "";
            TextBox2.Text = "";
        }
    }
}
