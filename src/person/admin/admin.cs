/*
 * Declares the controls of the person.admin _default page for its other partial part: three text
 * boxes, an image, an image button and the form.
 */
namespace person.admin {
    
    
    public partial class _default {
        
        protected global::System.Web.UI.WebControls.TextBox tname;
        
        protected global::System.Web.UI.WebControls.TextBox tpass;
        
        protected global::System.Web.UI.WebControls.TextBox TextBox1;
        
        protected global::System.Web.UI.WebControls.Image Image1;
        
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
    }
}
