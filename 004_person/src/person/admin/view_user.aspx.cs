namespace person.admin{
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DBComponent;

	public partial class View_User : System.Web.UI.Page
	{
		

		private void Page_Load(object sender, System.EventArgs e)
		{
			
			//在此处放置用户代码以初始化页面
			if (Session["username"] == null)
				this.Response.Redirect ("admin_index.aspx");

				int userid;
				if (Request.QueryString["Userid"] != null && int.TryParse(Request.QueryString["Userid"], out userid)) 
				QXSDB .EXECSQL ("update QX_Users set isVip='" + (Request.QueryString["isVip"] ?? "").Replace("'", "''") + "' where Userid=" + userid);

				if (IsPostBack == false)
				valuepanel( );
				
			
		}
				
		 public bool valuepanel( ) {
		
			string strSQL;
    
			strSQL="Ked_QX.dbo.QX_Users";
			
			string strpara;
			strpara="";
			if (Request.QueryString["datestart"]!=null && Request.QueryString["datestart"].ToString ()!=""){					
			strpara=strpara+" where "+this.sql0(1)+" like '"+Request.QueryString["datestart"].Replace("'", "''")+"'";}
			DataSet ds=new DataSet ( );

			if (Request.QueryString["name"] != null) {
				SqlDataAdapter sda=new SqlDataAdapter ("select * from "+strSQL+strpara,tlc.cns);
				sda.Fill(ds,strSQL);
			}
			else {
                string sl_begin = Request.QueryString["sl_begin"];

                if (sl_begin == null)
					this.sl_begin=0;
				else
					this.sl_begin= Convert.ToInt32 (sl_begin);
				string sl_add=Request.QueryString[ "sl_add"];
				if (sl_add == null)
					this.sl_add=1000000;
				else
					this.sl_add= Convert.ToInt32 (sl_add);
				
    
				DataSetCommand dc =new  DataSetCommand  ( GlobalStaticVariable.connectionString , "select * from "+strSQL+strpara );
				dc.FillDataSet  ( ds,this.sl_begin,this.sl_add,strSQL);
			}
			this.dgnew.DataSource=ds.Tables [0].DefaultView;
			this.dgnew.DataKeyField= "Userid";
			if (IsPostBack == false) {
				 this.dgnew.CurrentPageIndex=0;
			}
			this.dgnew.DataBind ( );
		  
			
			return true;
		}

		protected void dgnew_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			this.valuepanel ( );
		}
	}
}
