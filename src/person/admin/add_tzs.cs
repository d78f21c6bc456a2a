/*
 * Declares the add_tzs page's controls for its other partial part: two drop-down lists, one text
 * box, two buttons and the form.
 */
namespace person.admin {
    
    
    public partial class add_tzs {
        
        protected global::System.Web.UI.WebControls.DropDownList DP1;
        
        protected global::System.Web.UI.WebControls.DropDownList dpName;
        
        protected global::System.Web.UI.WebControls.TextBox txtFen;
        
        protected global::System.Web.UI.WebControls.Button btnew;
        
        protected global::System.Web.UI.WebControls.Button cmdFk;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
    }
}
