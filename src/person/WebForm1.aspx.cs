/*
 * Sends every request for this page straight on to Admin/default.aspx, so its repeaters are never
 * filled.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace person
{
    public class WebForm1 : System.Web.UI.Page
    {
        protected Repeater rpcollection;
        protected Repeater rpnews;
        protected HtmlForm Form1;

        private void Page_Load(object sender, System.EventArgs e)
        {
            Response.Redirect("Admin/default.aspx");
        }
    }
}
