namespace person.admin{
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using person;
using person.admin;


public partial class main : person.admin._acommon
	{

	}
}
