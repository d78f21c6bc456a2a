namespace person {
    
    
    public partial class admin_dP {
        
        protected global::System.Web.UI.WebControls.DropDownList dplBm;
        
        /// <summary>
        /// The table that fills the list, its text field and its value field; the page sets them.
        /// </summary>
        public string uTable;
        
        public string uTxtFiled;
        
        public string uVauleFiled;
        
        /// <summary>
        /// The chosen value. A page may set it in its own Page_Load, before this control's
        /// Page_Load, so setting it fills the list first.
        /// </summary>
        public string Text {
            get { return dplBm.SelectedValue; }
            set {
                Page_Load(this, System.EventArgs.Empty);
                dplBm.ClearSelection();
                global::System.Web.UI.WebControls.ListItem item = dplBm.Items.FindByValue(value);
                if (item != null) item.Selected = true;
            }
        }
        
        public bool Enabled {
            get { return dplBm.Enabled; }
            set { dplBm.Enabled = value; }
        }
    }
}
