/*
 * Declares the Info_Bm page's controls as protected fields for its other partial part: a DataGrid
 * with labels for an empty result and a count, two text boxes with add and edit buttons, and the
 * form.
 */
namespace person.admin {
    
    
    public partial class Info_Bm {
        
        protected global::System.Web.UI.WebControls.DataGrid DataGrid1;
        
        protected global::System.Web.UI.WebControls.Label lbl_noResult;
        
        protected global::System.Web.UI.WebControls.Label lbl_count;
        
        protected global::System.Web.UI.WebControls.TextBox txtTitle;
        
        protected global::System.Web.UI.WebControls.TextBox txtRate;
        
        protected global::System.Web.UI.WebControls.Button AddButton;
        
        protected global::System.Web.UI.WebControls.Button EditButton;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
    }
}
