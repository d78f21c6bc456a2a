/*
 * Declares the Info_Admin page's controls for its other partial part: a DataGrid, a count label,
 * the text boxes txtTitle and txtPsw, a button and the form.
 */
namespace person.admin {
    
    
    public partial class Info_Admin {
        
        protected global::System.Web.UI.WebControls.DataGrid DataGrid1;
        
        protected global::System.Web.UI.WebControls.Label lbl_count;
        
        protected global::System.Web.UI.WebControls.TextBox txtTitle;
        
        protected global::System.Web.UI.WebControls.TextBox txtPsw;
        
        protected global::System.Web.UI.WebControls.Button Button1;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
    }
}
