namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// User control class for Admin/UsrDpl.ascx: one list, filled from the table and fields that
    /// the page sets in uTable, uTxtFiled and uVauleFiled.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_usrdpl_ascx : person.admin_dP {
        
        public admin_usrdpl_ascx() {
            this.AppRelativeVirtualPath = "~/Admin/UsrDpl.ascx";
        }
        
        private System.Web.UI.WebControls.DropDownList @__BuildControldplBm() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dplBm = @__ctrl;
            @__ctrl.ID = "dplBm";
            // Mono's DropDownList raises SelectedIndexChanged for a changed choice, not TextChanged.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dplBm_TextChanged);
            return @__ctrl;
        }
        
        private void @__BuildControlTree(admin_usrdpl_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControldplBm());
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
