// Stand-in for the FreeTextBox rich-text editor control (FreeTextBoxControls.FreeTextBox), which no
// package registry serves. It keeps only what the pages call: a plain textarea whose Text posts back,
// ButtonPath, ToolbarType and Width. It draws no toolbar.
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FreeTextBoxControls
{
    public enum ToolbarType { Office2003 }

    [ValidationProperty("Text")]
    public class FreeTextBox : WebControl, IPostBackDataHandler
    {
        public FreeTextBox() : base(HtmlTextWriterTag.Textarea) { }

        public string Text
        {
            get { return (string)ViewState["Text"] ?? ""; }
            set { ViewState["Text"] = value; }
        }

        public string ButtonPath { get; set; }

        public ToolbarType ToolbarType { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write(HttpUtility.HtmlEncode(Text));
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == Text) return false;
            Text = posted;
            return true;
        }

        public void RaisePostDataChangedEvent() { }
    }
}
