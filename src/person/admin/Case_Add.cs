/*
 * Declares the Case_Add page's server controls as protected fields for the page's other partial
 * part; they are filled when the page's control tree is built, the way admin_categorysub_ascx
 * fills dplCategory and its other fields.
 */
namespace person.admin {
    
    
    public partial class Case_Add {
        
        protected global::System.Web.UI.WebControls.Label lTitle;
        
        /// <summary>
        /// Typed as the generated user control class in admin_categorysub_ascx.cs, so the page
        /// reaches that control's category and subcategory lists and its validator through this
        /// field.
        /// </summary>
        protected global::ASP.admin_categorysub_ascx CategorySub1;
        
        protected global::System.Web.UI.WebControls.Label Label1;
        
        protected global::System.Web.UI.WebControls.Label l1;
        
        protected global::System.Web.UI.WebControls.DropDownList dplKind;
        
        protected global::System.Web.UI.WebControls.Label l3;
        
        protected global::FreeTextBoxControls.FreeTextBox Freetextbox1;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        
        protected global::System.Web.UI.WebControls.Label Label2;
        
        protected global::System.Web.UI.WebControls.TextBox TextBox1;
        
        protected global::System.Web.UI.WebControls.Label Label3;
        
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        
        protected global::System.Web.UI.WebControls.Label Label4;
        
        protected global::System.Web.UI.WebControls.DropDownList DropDownList2;
        
        protected global::System.Web.UI.WebControls.Label Label5;
        
        /// <summary>
        /// TextBox4 is a drop-down list, so its choice is read through SelectedValue or Text.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList TextBox4;
        
        protected global::System.Web.UI.WebControls.Label Label6;
        
        protected global::System.Web.UI.WebControls.DropDownList DropDownList3;
        
        protected global::System.Web.UI.WebControls.Button btnew;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
    }
}
