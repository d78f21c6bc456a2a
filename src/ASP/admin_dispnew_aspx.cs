/*
 * Serves the ~/Admin/dispnew.aspx page on top of person.admin.dispnew with a minimal control tree.
 * The constructor loads the string resource and dependencies once per type under a static flag.
 * FrameworkInitialize installs the resource and then builds the tree: one resource slice, an empty
 * posting form, and the closing tags.
 */
namespace ASP {
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_dispnew_aspx : person.admin.dispnew, System.Web.IHttpHandler {
        
        /// <summary>
        /// This flag is shared by all instances of this type. It is set only after both static
        /// values are stored.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        public admin_dispnew_aspx() {
            this.AppRelativeVirtualPath = "~/Admin/dispnew.aspx";
            if ((admin_dispnew_aspx.@__initialized == false)) {
                admin_dispnew_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/Admin/dispnew.aspx";
                dependencies[1] = "~/Admin/dispnew.aspx.cs";
                admin_dispnew_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_dispnew_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days. It is set on every
            // construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The form holds nothing but whitespace, so any controls have to be added by the base
        /// class.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        private void @__BuildControlTree(admin_dispnew_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This slice takes 455 characters of this page's own resource starting at offset 5443.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5443, 455, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer is set before the tree is built, because the slice at offset
            // 5443 reads from it.
            this.SetStringResourcePointer(admin_dispnew_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_dispnew_aspx.@__fileDependencies);
        }
        
        public override int GetTypeHashCode() {
            return -511707810;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
