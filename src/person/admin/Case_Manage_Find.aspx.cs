/*
 * Lists cases from viwCase in the paged grid dgnew, narrowed by a status pattern kept in
 * Label1.ToolTip and by a keyword searched in caselog. Each query adds a per-user clause for
 * non-admins from session data and binds with id as data key. ViewState["find"] records the last
 * search ("1" status, "2" keyword, null the full list), so dgnew_PageIndexChanged re-runs it for
 * the new page. Button3's ToolTip, cleared on first load, adds a Priority clause when not empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;

namespace person.admin
{
	/// <summary>
	/// Case_Manage_Find 的摘要说明。
	/// </summary>
	public class Case_Manage_Find : System.Web.UI.Page , System.Web.SessionState.IRequiresSessionState
	{   
 
		public string  sisState;
		protected ASP.admin_usrdpl_ascx UsrDpl1;



		
		protected System.Web.UI.WebControls.Button Button3;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Button Button6;
		protected System.Web.UI.WebControls.DataGrid dgnew;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
                sisState = Request.Params["id"];
                // Cleared so datanew's priority clause stays off on first load.
                Button3.ToolTip=null;



				datanew();
			}
		}

		/// <summary>
		/// Full list for the current user; a non-empty Button3.ToolTip adds an exact Priority
		/// match.
		/// </summary>
		private void datanew()
		{

            SqlConnection myConn = DB.createConn();
            String strSQL = "select * from viwCase where 1=1";
			

			
			// Session["admin"] must be set. Non-admin engineers see cases where they are main or
			// backup engineer, operators see those where they are currtUserID, and any other role
			// adds no clause.
			if (Session["admin"].ToString()!="True")
			{
    
				string userid=(String)Session["userid"];
				string yg=(String)Session["yg"];
				switch(yg)
				{
					case "工程师":
						strSQL+=" and ( EngineerUserID=@userid or BackUpEngineerUserID=@userid)";
						break;
					case "话务员":
						strSQL+=" and   currtUserID=@userid";
						break;
				}
			}

            if (Button3.ToolTip + "" != "")
            {
                strSQL = strSQL + " and Priority=@Priority";
            }

            SqlDataAdapter myCommand = new SqlDataAdapter(strSQL, myConn);
            // A missing userid goes in as DBNull and so matches no row.
            myCommand.SelectCommand.Parameters.AddWithValue("@userid", Session["userid"] ?? DBNull.Value);
            myCommand.SelectCommand.Parameters.AddWithValue("@Priority", Button3.ToolTip + "");
			DataSet ds = new DataSet();
			myCommand.Fill(ds,"viwCase");
			dgnew.DataKeyField = "id";
			dgnew.DataSource=ds.Tables["viwCase"];
			dgnew.DataBind();

		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN:该调用是 ASP.NET Web 窗体设计器所必需的。
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    
			this.dgnew.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.dgnew_PageIndexChanged);

		}
		#endregion

		/// <summary>
		/// The grid is re-queried with the status or keyword search that filled it last, or with
		/// the unfiltered datanew.
		/// </summary>
		private void dgnew_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
		{
			dgnew.CurrentPageIndex = e.NewPageIndex;
			if (ViewState["find"] + "" == "1")
				datanew1();
			else if (ViewState["find"] + "" == "2")
				Button1_Click1(dgnew, e);
			else
				datanew();
		}//通用的分页函数处理

	

		protected void Button1_Click(object sender, System.EventArgs e)
		{
		
			// The text shows the chosen status; the ToolTip is the value datanew1 and
			// Button1_Click1 use as @Status.
			Label1.Text="指定 "+ UsrDpl1.Text;
			Label1.ToolTip= UsrDpl1.Text;
            ViewState["find"] = "1";
            // Mode 1 and page 0 so the status search starts on the first page and paging re-runs
            // datanew1.
            dgnew.CurrentPageIndex = 0;
            datanew1();
		
		}

        private void datanew1()
        {

            SqlConnection myConn = DB.createConn();
            String strSQL = "select * from viwCase where  status like @Status";


            if (Session["admin"].ToString() != "True")
            {

                string userid = (String)Session["userid"];
                string yg = (String)Session["yg"];
                switch (yg)
                {
                    case "工程师":
                        strSQL += " and ( EngineerUserID=@userid or BackUpEngineerUserID=@userid)";
                        break;
                    case "话务员":
                        strSQL += " and   currtUserID=@userid";
                        break;
                }
            }

            // Unlike datanew this tests only for null and uses a substring match, so an empty
            // tooltip gives '%%', which matches any non-null Priority.
            if (Button3.ToolTip != null)
            {
                strSQL = strSQL + " and Priority like '%' + @Priority + '%'";
            }

            SqlDataAdapter myCommand = new SqlDataAdapter(strSQL, myConn);
            myCommand.SelectCommand.Parameters.AddWithValue("@Status", Label1.ToolTip + "");
            myCommand.SelectCommand.Parameters.AddWithValue("@userid", Session["userid"] ?? DBNull.Value);
            myCommand.SelectCommand.Parameters.AddWithValue("@Priority", Button3.ToolTip + "");
            DataSet ds = new DataSet();
            myCommand.Fill(ds, "viwCase");
            dgnew.DataKeyField = "id";
            dgnew.DataSource = ds.Tables["viwCase"];
            dgnew.DataBind();

        }//分类查询

		protected void Button6_Click(object sender, System.EventArgs e)
		{
            
			try
			{	
				// Restoring '%' makes later status and keyword searches match any status again.
				Label1.Text="未指定类别";
				Label1.ToolTip="%";
				ViewState["find"] = null;
				datanew();
			}
			catch
			{
				// If rebinding at the current page fails, one retry is made a page back; on page 0
				// the error is dropped.
				if (dgnew.CurrentPageIndex > 0) 
				{
					dgnew.CurrentPageIndex = dgnew.CurrentPageIndex - 1; 
					datanew();
				}
				//获取要跳转的页数，如果当前一页，那么自动-1
			}
		}

        /// <summary>
        /// Keyword search within the current status pattern: caselog must contain TextBox1's text,
        /// e.g. keyword disk with pattern '%' returns every case whose caselog contains disk. No
        /// priority clause is added here.
        /// </summary>
        protected void Button1_Click1(object sender, System.EventArgs e)
        {
            // A click starts a new search on its first page; paging comes here from the grid.
            ViewState["find"] = "2";
            // Only a click on Button1 resets to page 0; dgnew_PageIndexChanged calls this with
            // dgnew as sender and keeps its page.
            if (sender == Button1)
                dgnew.CurrentPageIndex = 0;
            SqlConnection myConn = DB.createConn();
            String strSQL = "select * from viwCase where     status like @Status";
            strSQL = strSQL + " and caselog like '%' + @Keyword + '%'";

            if (Session["admin"].ToString() != "True")
            {

                string userid = (String)Session["userid"];
                string yg = (String)Session["yg"];
                switch (yg)
                {
                    case "工程师":
                        strSQL += " and ( EngineerUserID=@userid or BackUpEngineerUserID=@userid)";
                        break;
                    case "话务员":
                        strSQL += " and   currtUserID=@userid";
                        break;
                }
            }

 
            SqlDataAdapter myCommand = new SqlDataAdapter(strSQL, myConn);
            myCommand.SelectCommand.Parameters.AddWithValue("@Status", Label1.ToolTip + "");
            myCommand.SelectCommand.Parameters.AddWithValue("@Keyword", TextBox1.Text + "");
            myCommand.SelectCommand.Parameters.AddWithValue("@userid", Session["userid"] ?? DBNull.Value);
            DataSet ds = new DataSet();
            myCommand.Fill(ds, "viwCase");
            dgnew.DataKeyField = "id";
            dgnew.DataSource = ds.Tables["viwCase"];
            dgnew.DataBind();

        }
	}
}
