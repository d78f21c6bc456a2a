/*
 * Declares the UnApply page's button and text box for its other partial part.
 */
namespace person {
    
    
    public partial class UnApply {
        
        protected global::System.Web.UI.WebControls.Button Button1;
        
        protected global::System.Web.UI.WebControls.TextBox TextBox1;
    }
}
