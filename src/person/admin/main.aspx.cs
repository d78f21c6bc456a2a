/*
 * Code-behind for an admin page that does nothing on load; OnInit runs the empty
 * InitializeComponent before the base page initialization.
 */
namespace person.admin
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    public partial class main
    {
        protected System.Web.UI.WebControls.Label Label2;
        protected System.Web.UI.WebControls.Label Label1;

        protected void Page_Load(object sender, System.EventArgs e)
        {

        }

        protected override void OnInit(System.EventArgs e)
        {
            // Runs first so any handler wiring is in place before base.OnInit raises Init.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
        }
    }
}
