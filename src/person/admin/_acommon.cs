namespace person.admin
{
    /// <summary>
    /// The admins' common page base.
    /// </summary>
    public class _acommon : System.Web.UI.Page
    {
    }
}
