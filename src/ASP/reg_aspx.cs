/*
 * Builds the server-side control tree for the registration page at ~/Reg.aspx and serves its
 * requests through the Reg base class. On first use, the constructor caches the page's string
 * resource and file dependencies in static fields. FrameworkInitialize then points the page at
 * that resource, assembles the tree and attaches the dependencies. The tree is a doctype literal,
 * a head, and a form whose HTML table literals alternate with one builder call per input control.
 * Each builder stores its control in a page field, and Button1 posts back to Button1_Click.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using person;
    
    
    /// <summary>
    /// Handles requests for ~/Reg.aspx, inheriting the page behaviour and the control fields it
    /// fills in (dplBm, txtUserName, Button1 and the rest) from Reg.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class reg_aspx : Reg, IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page, so the one-time setup in the constructor runs only
        /// while this is still false.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource once it has been read. FrameworkInitialize hands it to
        /// SetStringResourcePointer so the form's first literal can be cut from it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped dependencies on Reg.aspx and Reg.aspx.cs, built once and added to each page
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the virtual path before anything else, because the static setup and later
        /// path-relative work depend on it.
        /// </summary>
        public reg_aspx() {
            this.AppRelativeVirtualPath = "~/Reg.aspx";
            // The flag is set only after both static values are stored, so a construction that
            // sees true finds both already filled in.
            if ((reg_aspx.__initialized == false)) {
                reg_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[2];
                dependencies[0] = "~/Reg.aspx";
                dependencies[1] = "~/Reg.aspx.cs";
                // Both the markup file and its code file are listed, so a change to either counts
                // as a change to this page.
                reg_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                reg_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 here is roughly 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title element with its text as a literal child. The head builder then adds it
        /// as the head's first child.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a stylesheet link to style.css, relative to the page. The rel and type attributes
        /// go into Attributes as plain strings.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "style.css";
            __ctrl.Attributes["rel"] = "stylesheet";
            __ctrl.Attributes["type"] = "text/css";
            return __ctrl;
        }
        
        /// <summary>
        /// Same as the previous link builder but pointing at css/style.css. It is added to the head
        /// after style.css, so its rules come later in the cascade.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "css/style.css";
            __ctrl.Attributes["rel"] = "stylesheet";
            __ctrl.Attributes["type"] = "text/css";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the head with tag name "head" and adds the title, then the style.css link, then
        /// the css/style.css link. The order of these AddParsedSubObject calls is the order they
        /// appear in the rendered head.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");

        global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
        global::System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();

            __parser.AddParsedSubObject(__ctrl2);
            
        global::System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();

            __parser.AddParsedSubObject(__ctrl3);

            return __ctrl;
        }
        
        /// <summary>
        /// Each control builder follows the same steps: create the control, store it in its page
        /// field so handler code can reach it, apply the page's stylesheet skin, then set the ID.
        /// Properties set after the skin, such as ID here or Text and sizes elsewhere, are not
        /// overwritten by it.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList __BuildControldplBm() {
            global::System.Web.UI.WebControls.DropDownList __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dplBm = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "dplBm";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControldplSex() {
            global::System.Web.UI.WebControls.DropDownList __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dplSex = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "dplSex";
            return __ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtUserName() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtUserName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtUserName";
            return __ctrl;
        }
        
        /// <summary>
        /// Password mode means the box renders as a masked input. It also does not echo the typed
        /// value back after a postback, so txtPsw is empty on the re-rendered page.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPsw() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPsw = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtPsw";
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            return __ctrl;
        }
        
        /// <summary>
        /// Second masked password box, placed in the row after txtPsw. Nothing in this class
        /// compares the two.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPsw1() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPsw1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtPsw1";
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            return __ctrl;
        }
        
        /// <summary>
        /// Label1 supplies the caption cell for the row that holds txtWeight. Its Text is set here
        /// rather than taken from a literal.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label __ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            __ctrl.Text = "职务";
            return __ctrl;
        }
        
        /// <summary>
        /// In the rendered table, txtWeight sits beside Label1, not beside a weight caption.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtWeight() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtWeight = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtWeight";
            return __ctrl;
        }
        
        /// <summary>
        /// txtOld is placed in the age row of the table.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtOld() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtOld = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtOld";
            return __ctrl;
        }
        
        /// <summary>
        /// Label2 is the caption for the row that holds the txtHeight drop-down.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label __ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label2";
            __ctrl.Text = "所属公司";
            return __ctrl;
        }
        
        /// <summary>
        /// Despite its name, txtHeight is a DropDownList. It is given a fixed width of 139 pixels
        /// and sits beside Label2.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList __BuildControltxtHeight() {
            global::System.Web.UI.WebControls.DropDownList __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.txtHeight = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtHeight";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(139D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// txtZh is placed in the contact row of the table.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtZh() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtZh = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtZh";
            return __ctrl;
        }
        
        /// <summary>
        /// TextBox1 is the input in the phone row.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControlTextBox1() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TextBox1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox1";
            return __ctrl;
        }
        
        /// <summary>
        /// TextBox2 is the input in the email row.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControlTextBox2() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TextBox2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox2";
            return __ctrl;
        }
        
        /// <summary>
        /// Multi-line text box, 257 by 111 pixels, in the notes row just before the register
        /// button.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtNode() {
            global::System.Web.UI.WebControls.TextBox __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtNode";
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(111D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(257D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// The register button, fixed at 56 by 25 pixels.
        /// </summary>
        private global::System.Web.UI.WebControls.Button __BuildControlButton1() {
            global::System.Web.UI.WebControls.Button __ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button1";
            __ctrl.Text = "注册";
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(56D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // A click posts the form back and raises Click, which calls Button1_Click on this page
            // during postback event handling.
            __ctrl.Click += new System.EventHandler(this.Button1_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds form1 as a strict alternation of literal HTML and controls, so the table rows
        /// render in exactly the order the AddParsedSubObject calls run. Moving a control means
        /// moving its neighbouring literals with it.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The opening markup, from the start of the form through the cell before dplBm, is the
            // first 422 characters of the string resource starting at offset 0. It only works if
            // SetStringResourcePointer has already run.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 422, false));

        global::System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControldplBm();

            __parser.AddParsedSubObject(__ctrl1);
            // Each literal between controls closes the previous cell and row and opens the next
            // caption and input cells. The text before a control is its visible caption, here the
            // sex row for dplSex.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\">\r\n              &nbsp;性别</td>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControldplSex();

            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;用户名称</td>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControltxtUserName();

            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;密码</td>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtPsw();

            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;第二次输入密码</td>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtPsw1();

            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;"));

        global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlLabel1();

            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n          <td bgcolor=\"#F0F5F9\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControltxtWeight();

            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 22px\">&nbsp;年龄</td>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 22px\">&nbsp;\r\n          "));

        global::System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltxtOld();

            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 22px\">&nbsp;"));

        global::System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControlLabel2();

            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 22px\">&nbsp;&nbsp;"));

        global::System.Web.UI.WebControls.DropDownList __ctrl10 = this.__BuildControltxtHeight();

            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 26px\">          &nbsp;联系方式</td>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 26px\">          &nbsp;\r\n              "));

        global::System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControltxtZh();

            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n          <tr>\r\n              <td bgcolor=\"#f0f5f9\" style=\"height: 23px\">\r\n                  &nbsp;电话</td>\r\n              <td bgcolor=\"#f0f5f9\" style=\"height: 23px\">\r\n                  &nbsp;\r\n                  "));

        global::System.Web.UI.WebControls.TextBox __ctrl12 = this.__BuildControlTextBox1();

            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n          </tr>\r\n          <tr>\r\n              <td bgcolor=\"#f0f5f9\" style=\"height: 22px\">\r\n                  &nbsp;邮件</td>\r\n              <td bgcolor=\"#f0f5f9\" style=\"height: 22px\">\r\n                  &nbsp;\r\n                  "));

        global::System.Web.UI.WebControls.TextBox __ctrl13 = this.__BuildControlTextBox2();

            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n          </tr>\r\n        <tr>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 21px\">&nbsp;备注</td>\r\n          <td bgcolor=\"#F0F5F9\" style=\"height: 21px\">&nbsp;\r\n            "));

        global::System.Web.UI.WebControls.TextBox __ctrl14 = this.__BuildControltxtNode();

            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n              <br />\r\n          "));

        global::System.Web.UI.WebControls.Button __ctrl15 = this.__BuildControlButton1();

            __parser.AddParsedSubObject(__ctrl15);
            // The final literal adds a link back to index.aspx and closes the table and div that
            // the resource-based literal opened.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n              <a href=\"index.aspx\"><span style=\"color: #0000ff; text-decoration: underline\">返回首页</span></a><br />\r\n          </td>\r\n        </tr>\r\n      </table>\r\n    </div>\r\n        &nbsp;\r\n    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the page itself with the doctype and html opening, the head, the body opening, the
        /// form, and the closing tags, in that order.
        /// </summary>
        private void __BuildControlTree(reg_aspx __ctrl) {
            // Runs before any control is built, so culture settings are in place while the tree is
            // assembled.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Raw markup goes in as LiteralControl objects, which render their text unchanged.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));

        global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();

            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n\r\n    "));

        global::System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();

            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The base call comes first. The string resource pointer must be set before
        /// __BuildControlTree, because the form's first literal reads from it; dependencies are
        /// attached once the tree exists.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the statically cached resource read in the constructor, starting
            // at offset 0.
            this.SetStringResourcePointer(reg_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(reg_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value, the same for every instance of this page class.
        /// </summary>
        public override int GetTypeHashCode() {
            return -612131029;
        }
        
        /// <summary>
        /// Hands the request to the base page, which runs the page lifecycle on this instance,
        /// including FrameworkInitialize and postback handling.
        /// </summary>
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
