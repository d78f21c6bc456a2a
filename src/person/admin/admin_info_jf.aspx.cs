/*
 * Declares an empty page class whose behaviour comes wholly from the _acommon base.
 */
namespace person.admin{using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;
using System.Data.OleDb;
using FreeTextBoxControls;
	public class admin_info_jf : person.admin._acommon
	{
		

	}
}
