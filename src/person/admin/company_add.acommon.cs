/*
 * An empty class whose whole behaviour is inherited from _acommon.
 */
namespace person.admin{
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;

public class company_add : person.admin._acommon
	{
		

	}
}
