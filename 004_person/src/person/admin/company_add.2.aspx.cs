namespace person.admin{
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using DBComponent;	

public class company_add : person.admin._acommon
	{
		

	}
}
