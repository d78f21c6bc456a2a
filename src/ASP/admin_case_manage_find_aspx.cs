/*
 * Builds the control tree of the case search page over Case_Manage_Find. The page is a post form
 * holding the status picker UsrDpl1, a status button, a label that carries the status pattern, a
 * keyword box, keyword and back buttons, and the paged case grid dgnew. On first use the
 * constructor fills two static fields with the page's string resource and its list of file
 * dependencies. FrameworkInitialize then points the page at that resource, builds the tree from it
 * and attaches the dependencies. The builders for named controls store each new control in the
 * base-class field of the same name, so the base handlers work on these instances, and each button
 * is wired to its handler.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// 页Case_Manage_Find 
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_case_manage_find_aspx : global::person.admin.Case_Manage_Find, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has read the string resource and built the dependency list;
        /// every later instance skips that work and reuses the two static fields.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// String resource of the page, shared by all instances; the literal markup blocks in the
        /// builders are cut from it by offset and length.
        /// </summary>
        static object @__stringResource;
        
        /// <summary>
        /// The six dependency paths in wrapped form, added to each instance in FrameworkInitialize.
        /// </summary>
        static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance, fills the static resource and dependency fields
        /// only on the first construction, and raises the script timeout.
        /// </summary>
        public admin_case_manage_find_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/Case_Manage_Find.aspx";
            if ((global::ASP.admin_case_manage_find_aspx.@__initialized == false)) {
                global::ASP.admin_case_manage_find_aspx.@__stringResource = this.ReadStringResource();
                // The page, its code file, and the two user controls it uses with their code
                // files; the array size must match the six entries below.
                dependencies = new string[6];
                dependencies[0] = "~/Admin/Case_Manage_Find.aspx";
                dependencies[1] = "~/Admin/Case_Manage_Find.aspx.cs";
                dependencies[2] = "~/Admin/UsrDpl.ascx";
                dependencies[3] = "~/Admin/UsrDpl.ascx.cs";
                dependencies[4] = "~/Admin/CategorySub.ascx";
                dependencies[5] = "~/Admin/CategorySub.ascx.cs";
                global::ASP.admin_case_manage_find_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static fields are assigned, so the branch is skipped from
                // then on.
                global::ASP.admin_case_manage_find_aspx.@__initialized = true;
            }
            // ScriptTimeout is counted in seconds; 30000000 is applied on each construction,
            // outside the one-time branch.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the status picker, stores it in UsrDpl1 and ties it to this page before setting
        /// its ID, then points it at the CaseState table with sName given for both uTxtFiled and
        /// uVauleFiled.
        /// </summary>
        private global::ASP.admin_usrdpl_ascx @__BuildControlUsrDpl1() {
            global::ASP.admin_usrdpl_ascx @__ctrl;
            @__ctrl = new global::ASP.admin_usrdpl_ascx();
            this.UsrDpl1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UsrDpl1";
            this.UsrDpl1.uTable = "CaseState";
            this.UsrDpl1.uTxtFiled = "sName";
            this.UsrDpl1.uVauleFiled = "sName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status button: a click runs Button1_Click, which copies UsrDpl1's text into Label1 and
        /// runs the status search from page 0. CausesValidation is off, so the postback does not
        /// run page validation first.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlButton3() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button3";
            @__ctrl.Text = "指定状态";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new global::System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "未指定类别";
            @__ctrl.ToolTip = "%";
            return @__ctrl;
        }
        
        /// <summary>
        /// Keyword box; Button1_Click1 wraps its text in % for a substring match on caselog, so an
        /// empty box matches every case whose caselog is not null.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTextBox1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TextBox1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Keyword button, handled by Button1_Click1, which resets to page 0 only when its sender
        /// is Button1; grid paging calls the same handler with dgnew as sender and keeps the new
        /// page.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button1";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "关键字查询";
            @__ctrl.Click += new global::System.EventHandler(this.Button1_Click1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Back button: Button6_Click restores Label1's text and '%' pattern, clears the stored
        /// search mode and rebinds the unfiltered list.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlButton6() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button6";
            @__ctrl.Text = "返回";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new global::System.EventHandler(this.Button6_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Alternating rows: centered text on a white background.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(40, 71, 117);
        }
        
        /// <summary>
        /// Ordinary rows between the alternating ones: centered text on a light background.
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(247, 246, 243);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        /// <summary>
        /// Grid header: centered both ways, bold white text on a dark background.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Header style for the id column alone, fixed at 40 pixels.
        /// </summary>
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Id column; the only column here with a sort expression, set to id.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "id";
            @__ctrl.SortExpression = "id";
            @__ctrl.HeaderText = "编号";
            this.@__BuildControl__control7(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// A bound column shows one field of each viwCase row under its header text; the DataField
        /// must name a column of the bound table, or binding the grid fails.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control8() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "所属大类";
            @__ctrl.HeaderText = "所属大类";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control9() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "Case子类名称";
            @__ctrl.HeaderText = "子类名称";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status shown as a link to the edit page: for a row with id 17 the URL is
        /// Case_Edit.aspx?id=17.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control10() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataNavigateUrlField = "id";
            @__ctrl.DataNavigateUrlFormatString = "Case_Edit.aspx?id={0}";
            @__ctrl.DataTextField = "Status";
            @__ctrl.HeaderText = "状态";
            return @__ctrl;
        }
        
        /// <summary>
        /// Priority shown as a link made only of a query string, so it resolves against the current
        /// page; for id 17 that is ?Sh=1&amp;id=17 on this same page.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control11() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataNavigateUrlField = "id";
            @__ctrl.DataNavigateUrlFormatString = "?Sh=1&id={0}";
            @__ctrl.HeaderText = "优先级";
            @__ctrl.DataTextField = "Priority";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control12() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "UserName";
            @__ctrl.HeaderText = "客户";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "所属公司";
            @__ctrl.HeaderText = "客户分公司";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control14() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "EUserName";
            @__ctrl.HeaderText = "工程师";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "CUserName";
            @__ctrl.HeaderText = "派发话务员";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control16() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "isDate";
            @__ctrl.HeaderText = "时间";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same edit link as the status column, but with the fixed text 查看 in every row instead of
        /// a field value.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control17() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.Text = "查看";
            @__ctrl.DataNavigateUrlField = "id";
            @__ctrl.DataNavigateUrlFormatString = "Case_Edit.aspx?id={0}";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven columns in display order, so cell 0 is id, cell 3 status, cell 4
        /// priority and cell 10 the view link; anything that reads cells by index depends on this
        /// order.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.DataGridColumnCollection __ctrl) {
            System.Web.UI.WebControls.BoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control12();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control13();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control14();
            __ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundColumn @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control15();
            __ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundColumn @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control16();
            __ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control17();
            __ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Pager row: centered, larger white text on a dark background.
        /// </summary>
        private void @__BuildControl__control18(System.Web.UI.WebControls.DataGridPagerStyle __ctrl) {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Larger;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(40, 71, 117);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Footer style, with the same background, bold text and white colour as the header.
        /// </summary>
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
        }
        
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(226, 222, 214);
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        
        /// <summary>
        /// Builds the case grid. AutoGenerateColumns is off, so only the eleven columns from
        /// __BuildControl__control5 appear. AllowPaging makes page clicks raise PageIndexChanged,
        /// which dgnew_PageIndexChanged answers by re-running the last search. Each style builder
        /// is handed one of the grid's own style objects to fill.
        /// </summary>
        private global::System.Web.UI.WebControls.DataGrid @__BuildControldgnew() {
            global::System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataGrid();
            this.dgnew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgnew";
            @__ctrl.AutoGenerateColumns = false;
            // Fixed width of 783 pixels, centered in its cell.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(783, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AllowPaging = true;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.AllowSorting = true;
            @__ctrl.CellPadding = 4;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.@__BuildControl__control2(@__ctrl.AlternatingItemStyle);
            this.@__BuildControl__control3(@__ctrl.ItemStyle);
            this.@__BuildControl__control4(@__ctrl.HeaderStyle);
            this.@__BuildControl__control5(@__ctrl.Columns);
            this.@__BuildControl__control18(@__ctrl.PagerStyle);
            this.@__BuildControl__control19(@__ctrl.FooterStyle);
            this.@__BuildControl__control20(@__ctrl.EditItemStyle);
            this.@__BuildControl__control21(@__ctrl.SelectedItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the post form and adds its children in render order: resource markup, the status
        /// picker, status button, label, keyword box, keyword and back buttons, table markup, the
        /// grid and closing markup. Moving an AddParsedSubObject call moves that control on the
        /// page.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Leading markup of the form, cut from the string resource at the given offset and
            // length.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5493, 306, false));
            global::ASP.admin_usrdpl_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlUsrDpl1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlButton3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          &nbsp;"));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlTextBox1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
            global::System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlButton6();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the font and cell around the buttons, then opens the table row and cell that
            // hold the grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</font></TD>\r\n\t\t\t\t  </TR>\r\n\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t<TD style=\"WIDTH: 51px; " +
                        "HEIGHT: 412px\" vAlign=\"top\"></TD>\r\n\t\t\t\t\t\t<TD style=\"HEIGHT: 412px\" vAlign" +
                        "=\"top\">\r\n\t\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.DataGrid @__ctrl7;
            @__ctrl7 = this.@__BuildControldgnew();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t</TR>\r\n\t\t\t\t</TABLE>\r\n\t\t\t</FONT>\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: culture setup first, then the leading markup from the string
        /// resource, the form, and the closing body and html tags.
        /// </summary>
        private void @__BuildControlTree(global::ASP.admin_case_manage_find_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5799, 459, true));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// Order matters: the string resource pointer is set before __BuildControlTree because its
        /// resource-based literals read from it, and the dependencies are attached once the tree is
        /// built.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.admin_case_manage_find_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.admin_case_manage_find_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Fixed value the page framework uses to identify this page type, as in view state checks.
        /// </summary>
        public override int GetTypeHashCode() {
            return -262242597;
        }
        
        /// <summary>
        /// Hands the request to the base page lifecycle unchanged.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
