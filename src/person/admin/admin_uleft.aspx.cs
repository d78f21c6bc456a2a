namespace person.admin
{
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	/// <summary>
	/// uleft 的摘要说明。
	/// </summary>
	public partial class uleft : System.Web.UI.Page
	{

	}
}
