/*
 * Declares the disp_gys page's controls for its other partial part, among them the text box
 * tbtitle with a validator and the list control t1.
 */
namespace person.admin {
    
    
    public partial class disp_gys {
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::System.Web.UI.WebControls.Label LID;
        
        protected global::System.Web.UI.WebControls.Label lTitle;
        
        protected global::System.Web.UI.WebControls.TextBox tbtitle;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator3;
        
        protected global::System.Web.UI.WebControls.Label l1;
        
        /// <summary>
        /// An admin_dP: the page sets uTable, uTxtFiled and uVauleFiled, and setting Text refills
        /// the list first.
        /// </summary>
        protected global::person.admin_dP t1;
        
        protected global::System.Web.UI.WebControls.Button Button1;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
    }
}
