/*
 * Builds the admin case management page at ~/Admin/Case_Manage.aspx on top of
 * person.admin.Case_Manage, which supplies the fields and click handlers used here. A request
 * enters through ProcessRequest, and the page lifecycle then calls FrameworkInitialize. That
 * method points the page at a string resource shared by all instances, builds the control tree,
 * and registers the page's file dependencies. The tree is a resource-based head block, then a post
 * form, then closing markup. The form holds a CategorySub user control, filter buttons, the
 * dplKind drop-down, a back button and the dgnew DataGrid, which lists cases with bound columns,
 * link columns to Case_Edit.aspx and a delete command column.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The class serves requests as its own HTTP handler. It assigns CategorySub1, dplKind, dgnew,
    /// Form1 and the Button fields without declaring them, so they and the click handlers come from
    /// person.admin.Case_Manage, and each build method stores its control in one of those fields.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_case_manage_aspx : person.admin.Case_Manage, System.Web.IHttpHandler {
        
        /// <summary>
        /// Stays false until the first constructor call fills the two static fields below, and
        /// every later instance reuses them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource; FrameworkInitialize hands it to
        /// SetStringResourcePointer so resource-based literal controls can read their markup from
        /// it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files the page is built from, added to each instance's file
        /// dependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance but does the static setup only while
        /// __initialized is false; the flag is set last, after both static fields are filled.
        /// </summary>
        public admin_case_manage_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/Case_Manage.aspx";
            if ((admin_case_manage_aspx.@__initialized == false)) {
                admin_case_manage_aspx.@__stringResource = this.ReadStringResource();
                // The array holds exactly four entries: the page markup, its code file, the
                // CategorySub user control markup, and that control's code file.
                dependencies = new string[4];
                dependencies[0] = "~/Admin/Case_Manage.aspx";
                dependencies[1] = "~/Admin/Case_Manage.aspx.cs";
                dependencies[2] = "~/Admin/CategorySub.ascx";
                dependencies[3] = "~/Admin/CategorySub.ascx.cs";
                admin_case_manage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_case_manage_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows a request about 347 days (30000000 /
            // 86400 ≈ 347.2). It is set on every instance, outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Stores the new CategorySub control in CategorySub1 before initializing it, so the base
        /// class can reach it through that field once the tree is built.
        /// </summary>
        private global::ASP.admin_categorysub_ascx @__BuildControlCategorySub1() {
            global::ASP.admin_categorysub_ascx @__ctrl;
            @__ctrl = new global::ASP.admin_categorysub_ascx();
            this.CategorySub1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CategorySub1";
            @__ctrl.EnableTheming = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Button7, which has the same caption as Button3, and sends its click to
        /// Button2_Click. CausesValidation is left at its default of true, so page validation runs
        /// on this click.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton7() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button7 = @__ctrl;
            // Applies the page's stylesheet theme skin first, so the ID, Text and handler set
            // afterwards take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button7";
            @__ctrl.Text = "筛选";
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dplKind with no items and no AutoPostBack, so changing the selection does not
        /// post the form by itself.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldplKind() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dplKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dplKind";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Button3, which sits after dplKind and calls Button1_Click; with CausesValidation
        /// false, its click posts back without running page validation.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button3";
            @__ctrl.Text = "筛选";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Button6, which calls Button6_Click and, like Button3, skips page validation.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton6() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button6";
            @__ctrl.Text = "返回";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.Button6_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Style for alternating grid rows: centered text on a white background with an RGB
        /// foreground color.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));
        }
        
        /// <summary>
        /// Style for regular rows; with the alternating style, odd and even rows get different
        /// backgrounds.
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        }
        
        /// <summary>
        /// Header row style: centered horizontally and vertically, bold white text on an RGB
        /// background.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            @__ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Fixes the id column's header cell at 40 pixels wide.
        /// </summary>
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Shows the id field. Its SortExpression makes it the only column whose header becomes a
        /// sort link while AllowSorting is on, and clicking that link raises the grid's SortCommand
        /// with the expression id.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            #line 96 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataField = "id";
            #line default
            #line hidden
            #line 96 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.SortExpression = "id";
            #line default
            #line hidden
            #line 96 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.HeaderText = "编号";
            #line default
            #line hidden
            this.@__BuildControl__control7(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the source field 所属大类 and uses the same name as the header; the bound data must
        /// contain a column with exactly this name, or data binding throws.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control8() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            #line 97 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataField = "所属大类";
            #line default
            #line hidden
            #line 97 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.HeaderText = "所属大类";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the Case子类名称 field under a shorter header text.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control9() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            #line 98 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataField = "Case子类名称";
            #line default
            #line hidden
            #line 98 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.HeaderText = "子类名称";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Link column whose text is each row's Status value. Its URL fills {0} with the row's id,
        /// so a row with id 42 links to Case_Edit.aspx?id=42.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control10() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            #line 99 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataNavigateUrlField = "id";
            #line default
            #line hidden
            #line 99 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataNavigateUrlFormatString = "Case_Edit.aspx?id={0}";
            #line default
            #line hidden
            #line 99 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataTextField = "Status";
            #line default
            #line hidden
            #line 99 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.HeaderText = "状态";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Link column showing Priority. The URL ?Sh=1&amp;id={0} holds only a query string, so for
        /// id 42 the browser requests this same page with ?Sh=1&amp;id=42.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control11() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            #line 100 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataNavigateUrlField = "id";
            #line default
            #line hidden
            #line 100 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataNavigateUrlFormatString = "?Sh=1&id={0}";
            #line default
            #line hidden
            #line 100 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.HeaderText = "优先级";
            #line default
            #line hidden
            #line 100 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataTextField = "Priority";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the UserName field as plain text.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control12() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            #line 101 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataField = "UserName";
            #line default
            #line hidden
            #line 101 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.HeaderText = "客户";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the 所属公司 field; the header text differs from the field name.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            #line 102 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataField = "所属公司";
            #line default
            #line hidden
            #line 102 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.HeaderText = "客户分公司";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the EUserName field.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control14() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            #line 103 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataField = "EUserName";
            #line default
            #line hidden
            #line 103 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.HeaderText = "工程师";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the CUserName field.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            #line 104 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataField = "CUserName";
            #line default
            #line hidden
            #line 104 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.HeaderText = "派发话务员";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// No DataFormatString is set, so isDate appears in the default string form of whatever
        /// type the data source supplies.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control16() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            #line 105 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataField = "isDate";
            #line default
            #line hidden
            #line 105 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.HeaderText = "时间";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed-text link column: every row shows the same text and links to Case_Edit.aspx with
        /// its id, the same target as the Status link.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control17() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            #line 106 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.Text = "查看";
            #line default
            #line hidden
            #line 106 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataNavigateUrlField = "id";
            #line default
            #line hidden
            #line 106 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataNavigateUrlFormatString = "Case_Edit.aspx?id={0}";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same target as the view link plus k=1, so id 42 gives Case_Edit.aspx?id=42&amp;k=1; the
        /// two links differ only by that parameter.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control18() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            #line 108 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.Text = "处理";
            #line default
            #line hidden
            #line 108 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataNavigateUrlField = "id";
            #line default
            #line hidden
            #line 108 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.DataNavigateUrlFormatString = "Case_Edit.aspx?id={0}&k=1";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixes the delete column's header cell at 40 pixels, matching the id column.
        /// </summary>
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Clicking a row's button posts back with the command name Delete. DataGrid raises this as
        /// DeleteCommand, alongside ItemCommand, carrying that row's item.
        /// </summary>
        private System.Web.UI.WebControls.ButtonColumn @__BuildControl__control19() {
            System.Web.UI.WebControls.ButtonColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonColumn();
            #line 109 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.Text = "删除";
            #line default
            #line hidden
            #line 109 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.CommandName = "Delete";
            #line default
            #line hidden
            this.@__BuildControl__control20(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds thirteen columns in display order. Because AutoGenerateColumns is false, these are
        /// the only columns, and any code reading cells by index depends on this order: cell 0
        /// holds id and cell 12 the delete button.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.BoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundColumn @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundColumn @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.ButtonColumn @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl13);
        }
        
        /// <summary>
        /// Pager row style: centered, larger font, white text on an RGB background; the pager shows
        /// because AllowPaging is set on the grid.
        /// </summary>
        private void @__BuildControl__control21(System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Larger;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Footer style; it only renders if ShowFooter is turned on, which this builder leaves at
        /// its default of false.
        /// </summary>
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Style for the row being edited, used when EditItemIndex points at a row.
        /// </summary>
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
        }
        
        /// <summary>
        /// Style for the selected row, used when SelectedIndex points at a row.
        /// </summary>
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(214)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
        }
        
        /// <summary>
        /// Builds dgnew at a fixed 842 pixels wide, with no grid lines and with paging and sorting
        /// on, then fills its styles and columns through the helpers. PageSize is not set, so the
        /// DataGrid default of 10 rows per page applies.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid @__BuildControldgnew() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            this.dgnew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgnew";
            // Turned off so the grid shows only the columns added below, not one per source field.
            @__ctrl.AutoGenerateColumns = false;
            #line 93 "D:\WebSite\Admin\Case_Manage.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(842, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            @__ctrl.AllowPaging = true;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.AllowSorting = true;
            @__ctrl.CellPadding = 4;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // Each helper edits one of the grid's own style objects or its column collection in
            // place and returns nothing; each touches a different object, so their order does not
            // change the result.
            this.@__BuildControl__control2(@__ctrl.AlternatingItemStyle);
            this.@__BuildControl__control3(@__ctrl.ItemStyle);
            this.@__BuildControl__control4(@__ctrl.HeaderStyle);
            this.@__BuildControl__control5(@__ctrl.Columns);
            this.@__BuildControl__control21(@__ctrl.PagerStyle);
            this.@__BuildControl__control22(@__ctrl.FooterStyle);
            this.@__BuildControl__control23(@__ctrl.EditItemStyle);
            this.@__BuildControl__control24(@__ctrl.SelectedItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the post form's children in render order: a resource-based block, CategorySub,
        /// Button7, a literal label, dplKind, Button3, Button6, table markup, dgnew, and closing
        /// markup.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads a span of length 337 at offset 4697 in the string resource set in
            // FrameworkInitialize; false leaves the text unmarked as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4697, 337, false));
            global::ASP.admin_categorysub_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlCategorySub1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlButton7();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Literal label placed just before dplKind.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          &nbsp;客户分公司信息"));
            System.Web.UI.WebControls.DropDownList @__ctrl5;
            @__ctrl5 = this.@__BuildControldplKind();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlButton3();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControlButton6();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Closes the filter row and opens the table cell that holds the grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</font></TD>\r\n\t\t\t\t  </TR>\r\n\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t<TD style=\"WIDTH: 51px; HEIGHT: 412px\" vAlign=\"top\"></TD>\r\n\t\t\t\t\t\t<TD style=\"HEIGHT: 412px; width: 837px;\" vAlign=\"top\">\r\n\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.DataGrid @__ctrl8;
            @__ctrl8 = this.@__BuildControldgnew();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t</TR>\r\n\t\t\t\t</TABLE>\r\n\t\t\t</FONT>\r\n\t\t"));
            // Returns the form so the tree builder adds it to the page after the head block.
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the page's top level: culture first, then the resource-based head block, the
        /// form, and the closing body and HTML tags.
        /// </summary>
        private void @__BuildControlTree(admin_case_manage_aspx @__ctrl) {
            // Runs before any child control exists, so the culture set here applies to everything
            // the builders create.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads a span of length 459 at offset 5034 in the string resource, with the
            // ASCII-only flag set. This works only because SetStringResourcePointer has already
            // run.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5034, 459, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// The string resource must be set first because the tree builder reads from it, and the
        /// dependencies are added only after the tree exists.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(admin_case_manage_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_case_manage_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns one fixed value for every instance; the page reports it as its type hash, and
        /// view state produced by this page is tied to that value.
        /// </summary>
        public override int GetTypeHashCode() {
            return 176497425;
        }
        
        /// <summary>
        /// Entry point as an IHttpHandler: passes the context straight to Page.ProcessRequest,
        /// which runs the lifecycle, including FrameworkInitialize and the click handlers wired
        /// above.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
