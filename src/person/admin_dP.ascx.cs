/*
 * Fills the dplBm drop-down from the table named by uTable and keeps the chosen value in session
 * under "bm" plus that table name, so a later first load lists only matching rows.
 */
namespace person
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	
	/// <summary>
	///		Kind 的摘要说明。
	/// </summary>
  public partial class admin_dP : System.Web.UI.UserControl
	{

		protected void Page_Load(object sender, System.EventArgs e)
		{
    // Loads only on a first request with an empty list, so postbacks keep the items and the
    // selection.
    if(!IsPostBack && dplBm.Items.Count==0)
      { 
        System.Data.SqlClient.SqlConnection conn=DB.createConn();
        string str;
        str="select * from "+uTable;
        if(Session["bm"+uTable]!=null)
        {
          // A stored choice narrows the query to rows whose value field equals it.
          str=str+" where "+uVauleFiled+"=@bm";
        }
        System.Data.SqlClient.SqlDataAdapter da=new System.Data.SqlClient.SqlDataAdapter(str,conn);
        if(Session["bm"+uTable]!=null)
        {
          da.SelectCommand.Parameters.AddWithValue("@bm",Session["bm"+uTable]);
        }
        System.Data.DataSet ds=new System.Data.DataSet();
            da.Fill(ds,uTable);
             foreach(DataRow dr in ds.Tables[0].Rows)
             {
              dplBm.Items.Add(new ListItem(dr[uTxtFiled].ToString(),dr[uVauleFiled].ToString()));
             }

      }
		}

               protected void dplBm_TextChanged(object sender, System.EventArgs e)
                    {
                      // Page_Load reads this same key to filter.
                      Session["bm"+uTable]=dplBm.Text;
                    }

	}
}
