/*
 * Builds the page object for ~/Admin/Info_xy.aspx on top of person.admin.Info_xy, whose fields
 * receive each built control and whose handlers serve the buttons. The first constructor call
 * caches a string resource and a dependency list in static fields. FrameworkInitialize registers
 * that resource and runs __BuildControlTree, which places a post-back form holding a DataGrid with
 * id, 名称, edit and delete columns, a hidden no-records label, a count label, a disabled rate box,
 * a title box and Add/Edit buttons. Markup between controls comes from inline literals or
 * offset/length slices of the cached resource, added in the order it renders.
 */
namespace ASP {
    
    
    /// <summary>
    ///aspx 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_info_xy_aspx : person.admin.Info_xy, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time fill of the two static fields below; once true, later instances
        /// reuse the cached values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Markup text that the resource-based literals in this class slice by offset and length
        /// after FrameworkInitialize registers it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Dependency list for the .aspx and its code-behind, shared by all instances and attached
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// The virtual path and script timeout are set on every instance; the static fields are
        /// filled only while __initialized is false.
        /// </summary>
        public admin_info_xy_aspx() {
            this.AppRelativeVirtualPath = "~/Admin/Info_xy.aspx";
            if ((global::ASP.admin_info_xy_aspx.@__initialized == false)) {
                // Has to exist before FrameworkInitialize runs, because SetStringResourcePointer
                // receives this value.
                global::ASP.admin_info_xy_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.admin_info_xy_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/Admin/Info_xy.aspx",
                            "~/Admin/Info_xy.aspx.cs"});
                global::ASP.admin_info_xy_aspx.@__initialized = true;
            }
            // ScriptTimeout counts seconds: 30000000 seconds is roughly 347 days, reassigned for
            // each instance.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Footer colours, which the pager style in control11 repeats.
        /// </summary>
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 0, 153);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
        }

        /// <summary>
        /// Selected row: bold, with its own text and background colours.
        /// </summary>
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(102, 51, 153);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 204, 102);
        }

        /// <summary>
        /// Regular rows: footer text colour on white.
        /// </summary>
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 0, 153);
            @__ctrl.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Header: bold, with the footer's background colour used as its text colour.
        /// </summary>
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(255, 255, 204);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(153, 0, 0);
        }

        /// <summary>
        /// First column displays the id field as its text under the header id. It has no URL field,
        /// so nothing in the link is bound except the text.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control7() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataTextField = "id";
            @__ctrl.HeaderText = "id";
            return @__ctrl;
        }

        /// <summary>
        /// Second column displays the 名称 field.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control8() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataTextField = "名称";
            @__ctrl.HeaderText = "名称";
            return @__ctrl;
        }

        /// <summary>
        /// Edit link. Id 12 formats to ?EditID=12, a URL relative to this page.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control9() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataNavigateUrlField = "id";
            @__ctrl.DataNavigateUrlFormatString = "?EditID={0}";
            @__ctrl.HeaderText = "编辑";
            @__ctrl.Text = "编辑";
            return @__ctrl;
        }

        /// <summary>
        /// Delete link with fixed text. Because DataNavigateUrlField is set, the link is built from
        /// the id, so id 12 gives ?Id=12.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control10() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.Text = "删除";
            @__ctrl.DataNavigateUrlField = "id";
            @__ctrl.DataNavigateUrlFormatString = "?Id={0}";
            @__ctrl.HeaderText = "删除";
            @__ctrl.NavigateUrl = "teacherDel.aspx";
            return @__ctrl;
        }

        /// <summary>
        /// Column order here is the display order; with AutoGenerateColumns false, no other columns
        /// are added.
        /// </summary>
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
        }

        /// <summary>
        /// Pager alignment and colours; Mode stays at its default.
        /// </summary>
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 0, 153);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
        }

        /// <summary>
        /// Creates DataGrid1, called once from __BuildControlForm1.
        /// </summary>
        private global::System.Web.UI.WebControls.DataGrid @__BuildControlDataGrid1() {
            global::System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataGrid();
            // Assigned to the inherited field first, so base-class code and this builder share one
            // instance.
            this.DataGrid1 = @__ctrl;
            // Skin first, explicit properties after, so the explicit values override the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DataGrid1";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(662);
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 153, 102);
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CellPadding = 4;
            // AllowPaging is not set in this builder, so it stays false and every bound row
            // appears on one page.
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control2(@__ctrl.FooterStyle);
            this.@__BuildControl__control3(@__ctrl.SelectedItemStyle);
            this.@__BuildControl__control4(@__ctrl.ItemStyle);
            this.@__BuildControl__control5(@__ctrl.HeaderStyle);
            this.@__BuildControl__control6(@__ctrl.Columns);
            this.@__BuildControl__control11(@__ctrl.PagerStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Red label with the fixed text 没有任何记录. It is hidden until something sets Visible to true.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_noResult() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_noResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_noResult";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("没有任何记录"));
            return @__ctrl;
        }

        /// <summary>
        /// Count label that follows the 共有 literal and shows 0 until its content changes.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_count() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_count = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_count";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("0"));
            return @__ctrl;
        }

        /// <summary>
        /// Rate box styled grey and borderless, with Enabled false. It renders as a disabled input
        /// that users cannot edit, and browsers leave disabled fields out of a form post.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRate";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(327);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            @__ctrl.BorderColor = System.Drawing.Color.White;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Enabled = false;
            return @__ctrl;
        }

        /// <summary>
        /// Editable title box of the same 327-pixel width; in this form it comes after the rate
        /// box.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTitle";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(327);
            return @__ctrl;
        }

        /// <summary>
        /// Add button, shown from the start and wired to the inherited AddButton_Click.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlAddButton() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.AddButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AddButton";
            @__ctrl.Text = "增加";
            @__ctrl.Click += new System.EventHandler(this.AddButton_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Edit button, hidden at first and wired to the inherited EditButton_Click.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlEditButton() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.EditButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "EditButton";
            @__ctrl.Text = "编辑";
            @__ctrl.Visible = false;
            @__ctrl.Click += new System.EventHandler(this.EditButton_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Children in rendered order: resource markup, grid, no-records label, count row literal,
        /// count label, resource markup, rate box, resource markup, title box, resource markup,
        /// then both buttons and closing tags.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // A 303-character slice at offset 12043 of the registered resource, valid only after
            // SetStringResourcePointer has run.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12043, 303, false));
            global::System.Web.UI.WebControls.DataGrid @__ctrl1 = this.@__BuildControlDataGrid1();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbl_noResult();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the grid's row and starts the row whose 共有 text precedes the count label.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n  " +
                            "                  <font face=\"宋体\">共有\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbl_count();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12346, 448, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtRate();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12794, 316, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxtTitle();
            @__parser.AddParsedSubObject(@__ctrl5);
            // This slice passes true for ASCII-only, unlike the other slices in this form.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13110, 321, true));
            global::System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlAddButton();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlEditButton();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Closes the last cell, row and table after the Edit button.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the leading resource markup, the form, and the closing body and html tags to the
        /// page itself.
        /// </summary>
        private void @__BuildControlTree(global::ASP.admin_info_xy_aspx @__ctrl) {
            // Runs before any control is created, so all controls are built under the page's
            // culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13431, 477, true));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// The step order below matters for the resource slices.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Registering the resource before __BuildControlTree lets each resource-based literal
            // read its slice.
            this.SetStringResourcePointer(global::ASP.admin_info_xy_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list cached by the constructor.
            this.AddWrappedFileDependencies(global::ASP.admin_info_xy_aspx.@__fileDependencies);
        }

        /// <summary>
        /// A fixed constant, identical for every instance of this class.
        /// </summary>
        public override int GetTypeHashCode() {
            return -150744672;
        }

        /// <summary>
        /// Passes the request straight to the base page's handling.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
