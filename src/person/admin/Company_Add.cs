/*
 * Declares the Company_Add page's server controls as protected fields for the page's other partial
 * part: title and content inputs, two required-field validators, a kind list, three further text
 * boxes, labels, a button and the form, all filled when the page's control tree is built.
 */
namespace person.admin {
    
    
    public partial class Company_Add {
        
        protected global::System.Web.UI.WebControls.Label lTitle;
        
        protected global::System.Web.UI.WebControls.TextBox tbtitle;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::System.Web.UI.WebControls.Label l1;
        
        protected global::System.Web.UI.WebControls.DropDownList dplKind;
        
        protected global::System.Web.UI.WebControls.Label l2;
        
        protected global::System.Web.UI.WebControls.TextBox t1;
        
        protected global::System.Web.UI.WebControls.Label l3;
        
        protected global::System.Web.UI.WebControls.TextBox t3;
        
        protected global::System.Web.UI.WebControls.Label l4;
        
        protected global::System.Web.UI.WebControls.TextBox t4;
        
        protected global::System.Web.UI.WebControls.Label l5;
        
        protected global::FreeTextBoxControls.FreeTextBox Freetextbox1;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        
        protected global::System.Web.UI.WebControls.Button btnew;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
    }
}
