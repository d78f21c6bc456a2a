/*
 * Serves the ~/Admin/Case_Edit.aspx page on top of the person.admin.Case_Edit class by building
 * its whole control tree in code. The constructor loads the shared string resource and the two
 * file dependencies once per type, guarded by a static flag. On each request, FrameworkInitialize
 * points the page at that resource, builds the tree, and attaches the dependencies. The tree
 * builder adds a form whose children each come from a private builder method. Each builder stores
 * its new control in the matching inherited field before setting any properties, so base-class
 * handlers such as Button1_Click work on the live instances. The static markup between controls
 * comes either from inline literals or from offset/length slices of the string resource.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Inherits the page class and implements IHttpHandler, so ASP.NET can hand requests for the
    /// page straight to an instance of this type.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_case_edit_aspx : person.admin.Case_Edit, System.Web.IHttpHandler {
        
        /// <summary>
        /// The flag is static, so it is shared by every instance of this type in the application
        /// domain. It is set only after both the resource and the dependencies are stored, so later
        /// instances skip both reads.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource. Every CreateResourceBasedLiteralControl call indexes
        /// into it by offset and length, and FrameworkInitialize must install it before those calls
        /// run.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wraps the markup file and its .cs file. Each instance adds them as dependencies of the
        /// page in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// The virtual path is set on every instance, but the resource read and the dependency
        /// wrapping happen only while the static flag is still false.
        /// </summary>
        public admin_case_edit_aspx() {
            this.AppRelativeVirtualPath = "~/Admin/Case_Edit.aspx";
            if ((admin_case_edit_aspx.@__initialized == false)) {
                admin_case_edit_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/Admin/Case_Edit.aspx";
                dependencies[1] = "~/Admin/Case_Edit.aspx.cs";
                admin_case_edit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_case_edit_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before the request times out. This runs in every constructor call,
            // not just the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The label starts hidden, and its content is a parsed literal child rather than the Text
        /// property. The base class would have to set Visible to true for it to render.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The inherited field is assigned before any configuration, so code-behind code refers
            // to this exact instance once the tree is built.
            this.Label1 = @__ctrl;
            // The theme's stylesheet skin is applied first, so the property values set after it
            // override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The text "Label" is only an initial value. Anything the base class assigns later
        /// replaces it.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLID() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LID";
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// No text is set here, so the label renders empty unless something assigns lTitle.Text.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lTitle";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltbtitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbtitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbtitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// ControlToValidate refers to the text box by the ID string "tbtitle". If that ID changes
        /// in the tbtitle builder without changing it here too, ASP.NET throws when the validator
        /// looks up its target.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredfieldvalidator3() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.Requiredfieldvalidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Requiredfieldvalidator3";
            @__ctrl.ControlToValidate = "tbtitle";
            // With Dynamic display, the "*" takes no layout space until validation fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the ID and a 130-pixel width are set. The list gets no items here, so it starts
        /// empty.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControlDropDownList4() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList4";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(130);
            return @__ctrl;
        }
        
        /// <summary>
        /// Click is wired to Button1_Click on the base class, so a postback from this button runs
        /// that handler. The caption is a fixed literal.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "修改";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The panel starts hidden. Its caption, DropDownList4 and Button1 are rendered only after
        /// something sets Panel1.Visible to true.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.Visible = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(225);
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            调整状态"));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            // DropDownList4 and Button1 are built only from inside this panel builder. Their
            // inherited fields stay unset until the form builder reaches Panel1.
            @__ctrl1 = this.@__BuildControlDropDownList4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// The text "customer" is an initial value that the page class can replace.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlcustomer() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.customer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "customer";
            @__ctrl.Text = "customer";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is a plain single-line text box with no validator attached.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControluser() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.user = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "user";
            return @__ctrl;
        }
        
        /// <summary>
        /// Like the other labels below it, this label shows the placeholder "l1" until its Text is
        /// replaced.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControll1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.l1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "l1";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Despite its name, dplKind is built as a TextBox. Code that treats it as a list would
        /// need the builder changed to match.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControldplKind() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.dplKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dplKind";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControll3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.l3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "l3";
            @__ctrl.Text = "l3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other builders, this one never calls ApplyStyleSheetSkin, so theme skins
        /// don't apply to the editor. ButtonPath is a relative path under which the Office2003
        /// toolbar looks for its images.
        /// </summary>
        private FreeTextBoxControls.FreeTextBox @__BuildControlFreetextbox1() {
            FreeTextBoxControls.FreeTextBox @__ctrl;
            @__ctrl = new FreeTextBoxControls.FreeTextBox();
            this.Freetextbox1 = @__ctrl;
            @__ctrl.ID = "Freetextbox1";
            @__ctrl.ButtonPath = "images/ftb/office2003/";
            @__ctrl.ToolbarType = FreeTextBoxControls.ToolbarType.Office2003;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(540);
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The only parsed child is whitespace, so the editor starts with no content of its
            // own.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// This validator targets the editor by the ID "Freetextbox1". It leaves Display at its
        /// default, so the "*" keeps its space in the layout even when validation passes.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ControlToValidate = "Freetextbox1";
            @__ctrl.ErrorMessage = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label2 through Label8 all start with the text "l1". Each sits to the left of the input
        /// it captions in the same table row.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is a multi-line box of 470 by 114 pixels. It is the only sized input in the lower
        /// rows.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBox1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(114);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(470);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Like DropDownList2 and DropDownList3, this control is built as a TextBox, not a
        /// DropDownList.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlDropDownList1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.DropDownList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControlDropDownList2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.DropDownList2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList2";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBox4() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox4";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControlDropDownList3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.DropDownList3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList3";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "l1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The onfocus attribute is written to the rendered input as is. Focusing the box calls a
        /// client-side function named calendar(), which must be defined by script elsewhere in the
        /// page.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBox2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "calendar()");
            return @__ctrl;
        }
        
        /// <summary>
        /// The form posts back to the page. Its children are added in the order they render,
        /// alternating static markup with the controls built above.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This slice takes 551 characters from the string resource starting at offset 8203.
            // The final false argument marks the text as not pure ASCII. The slices used in this
            // file are contiguous: 8203+551=8754, 8754+261=9015, 9015+256=9271 and 9271+272=9543,
            // where each sum is where the next slice starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8203, 551, false));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLID();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The literal closes the cell that holds LID and opens the row for the title caption
            // and its input.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t\t<TR>\r\n                                    <td align=\"center\" style=\"width: 230px\">\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td>\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltbtitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlRequiredfieldvalidator3();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Panel1 is placed after the title's validator, inside the same table cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;                                    \r\n                                        "));
            System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl6);
            // This slice starts at 8754, right where the previous one ended (8203+551). It
            // supplies the markup before the customer label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8754, 261, true));
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlcustomer();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                        <td bgcolor=\"#f0f5f9\" style=\"width: 546px; h" +
                        "eight: 25px\">\r\n                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControluser();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    </tr>\r\n\t\t\t\t\t\t\t\t<TR>\r\n                                    <t" +
                        "d align=\"center\" bgcolor=\"#f0f5f9\" style=\"width: 230px; height: 25px\">\r\n    " +
                        "                                    "));
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControll1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;</td>\r\n                                    <td bgcolor=\"#f0f5f9\" style=\"width: 546p" +
                        "x; height: 25px\">\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControldplKind();
            @__parser.AddParsedSubObject(@__ctrl10);
            // The slice (9015, 256) opens the markup between dplKind and label l3.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9015, 256, true));
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControll3();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                    </td>\r\n\t\t\t\t\t\t\t  </TR>\r\n\t\t\t\t\t\t\t\t" +
                        " \r\n\t\t\t\t\t\t\t\t<TR>\r\n                                    <td align=\"center\" bg" +
                        "color=\"#f0f5f9\" colspan=\"2\" style=\"width: 744px; height: 245px\">\r\n            " +
                        "                            "));
            // The editor fills a two-column cell, and its validator is added right after it in the
            // same cell.
            FreeTextBoxControls.FreeTextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControlFreetextbox1();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl13;
            @__ctrl13 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                              </TR>\r\n                                <tr>\r\n       " +
                        "                             <td align=\"center\" bgcolor=\"#f0f5f9\" style=\"wid" +
                        "th: 230px; height: 28px\">\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td align=\"left\" bgcolor=\"#f0f5f9\" styl" +
                        "e=\"width: 546px; height: 28px\">\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl15;
            @__ctrl15 = this.@__BuildControlTextBox1();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;</td>\r\n                                </tr>\r\n                                <tr>\r" +
                        "\n                                    <td align=\"center\" bgcolor=\"#f0f5f9\" styl" +
                        "e=\"width: 230px; height: 28px\">\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td align=\"left\" bgcolor=\"#f0f5f9\" styl" +
                        "e=\"width: 546px; height: 28px\">\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl17;
            @__ctrl17 = this.@__BuildControlDropDownList1();
            @__parser.AddParsedSubObject(@__ctrl17);
            // The slice (9271, 272) supplies the markup between the DropDownList1 text box and
            // Label4.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9271, 272, true));
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td align=\"left\" bgcolor=\"#f0f5f9\" styl" +
                        "e=\"width: 546px; height: 28px\">\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl19;
            @__ctrl19 = this.@__BuildControlDropDownList2();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r" +
                        "\n                                    <td align=\"center\" bgcolor=\"#f0f5f9\" styl" +
                        "e=\"width: 230px; height: 28px\">\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td align=\"left\" bgcolor=\"#f0f5f9\" styl" +
                        "e=\"width: 546px; height: 28px\">\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl21;
            @__ctrl21 = this.@__BuildControlTextBox4();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;</td>\r\n                                </tr>\r\n                                <tr>\r" +
                        "\n                                    <td align=\"center\" bgcolor=\"#f0f5f9\" styl" +
                        "e=\"width: 230px; height: 28px\">\r\n                                        &" +
                        "nbsp;"));
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td align=\"left\" bgcolor=\"#f0f5f9\" styl" +
                        "e=\"width: 546px; height: 28px\">\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl23;
            @__ctrl23 = this.@__BuildControlDropDownList3();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r" +
                        "\n                                    <td align=\"center\" bgcolor=\"#f0f5f9\" styl" +
                        "e=\"width: 230px; height: 28px\">\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td align=\"left\" bgcolor=\"#f0f5f9\" styl" +
                        "e=\"width: 546px; height: 28px\">\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl25;
            @__ctrl25 = this.@__BuildControlTextBox2();
            @__parser.AddParsedSubObject(@__ctrl25);
            // The closing literal ends the inner table and the enclosing table, font and cell tags
            // that the resource slices opened.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t\t</FO" +
                        "NT>\r\n\t\t\t\t\t</TD>\r\n\t\t\t\t</TR>\r\n\t\t\t</TABLE>\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs before any control is created, so culture settings are in place
        /// for everything built below. The page then gets the leading markup slice (9543, 455), the
        /// form, and the closing body and html tags.
        /// </summary>
        private void @__BuildControlTree(admin_case_edit_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9543, 455, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// The order here matters. The string resource pointer must be set before building the
        /// tree, because the resource-based literals read from it. The dependencies read once in
        /// the constructor are attached to this instance afterwards.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(admin_case_edit_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_case_edit_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type. The value is the same for every instance
        /// and every request.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1443411048;
        }
        
        /// <summary>
        /// Adds no behaviour of its own and passes the request straight to the base page pipeline.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
