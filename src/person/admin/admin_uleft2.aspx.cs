/*
 * Declares an empty page class whose whole behaviour is inherited from the _acommon base.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using person.admin;
namespace person.admin
{
    public class admin_uleft2 : person.admin._acommon
    {
    }
}
