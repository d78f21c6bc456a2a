/*
 * Builds the child controls of a user control when the framework initializes it: the category
 * list, a literal line break, the subcategory list and a required-field validator become its
 * children in that order. Each build method also stores its new control in the matching field
 * inherited from person.admin.admin_categorysub, so that base class's code,
 * dplCategory_TextChanged included, works on these instances.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// User control class for Admin/CategorySub.ascx: the category list, which posts back on change
    /// to refill the subcategory list, and the required subcategory.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_categorysub_ascx : person.admin.admin_categorysub {
        
        public admin_categorysub_ascx() {
            this.AppRelativeVirtualPath = "~/Admin/CategorySub.ascx";
        }
        
        private System.Web.UI.WebControls.DropDownList @__BuildControldplCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dplCategory = @__ctrl;
            @__ctrl.ID = "dplCategory";
            // With AutoPostBack the form is submitted as soon as the choice changes, so the
            // handler wired below runs on that postback without a button.
            @__ctrl.AutoPostBack = true;
            // Mono's DropDownList raises SelectedIndexChanged for a changed choice, not TextChanged.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dplCategory_TextChanged);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList @__BuildControldplSubcategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dplSubcategory = @__ctrl;
            @__ctrl.ID = "dplSubcategory";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ID = "RequiredFieldValidator1";
            // The validator finds its target by this ID, so it must equal the subcategory list's
            // ID. For a drop-down list it fails when the selected value equals InitialValue, which
            // is empty here, so an empty list or an item with an empty value is rejected and "*"
            // shows.
            @__ctrl.ControlToValidate = "dplSubcategory";
            @__ctrl.ErrorMessage = "*";
            return @__ctrl;
        }
        
        private void @__BuildControlTree(admin_categorysub_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControldplCategory());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControldplSubcategory());
            @__parser.AddParsedSubObject(this.@__BuildControlRequiredFieldValidator1());
        }
        
        protected override void FrameworkInitialize() {
            // The tree is built after the base call and before Init, so on a postback the lists
            // exist when their view state and posted values are loaded.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
