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
    if(!IsPostBack)
      { 
        System.Data.SqlClient.SqlConnection conn=DB.createConn();
        string str;
        str="select * from 员工类型";
        if(Session["bm"]!=null)
        {
          str=str+" where 名称=@bm";
        }
        System.Data.SqlClient.SqlDataAdapter da=new System.Data.SqlClient.SqlDataAdapter(str,conn);
        if(Session["bm"]!=null)
        {
          da.SelectCommand.Parameters.AddWithValue("@bm",(string)Session["bm"]);
        }
        System.Data.DataSet ds=new System.Data.DataSet();
            da.Fill(ds,"员工类型");
             foreach(DataRow dr in ds.Tables[0].Rows)
             {
              dplBm.Items.Add(dr["名称"].ToString());
             }

      }
		}

               protected void dplBm_TextChanged(object sender, System.EventArgs e)
                    {
                      Session["bm"]=dplBm.Text;
                    }

	}
}
