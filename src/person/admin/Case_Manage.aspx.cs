/*
 * Lists cases from the viwCase view in the paged grid dgnew, narrowed by company, by subcategory,
 * or by priority and status taken from the v and s query parameters. Each query starts from a base
 * condition, adds a per-user clause for non-admins from session data, then adds the priority and
 * status clauses, and binds the rows with id as data key. ViewState["find"] records which search
 * filled the grid ("1" company, "2" subcategory, null the full list), so paging re-runs that same
 * query. Button3 and Button7 hold the priority and status values in their ToolTips across
 * postbacks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;

namespace person.admin
{
	/// <summary>
	/// Case_Manage 的摘要说明。
	/// </summary>
	public class Case_Manage : System.Web.UI.Page , System.Web.SessionState.IRequiresSessionState
	{   
 
		public string  sisState;
		protected ASP.admin_categorysub_ascx CategorySub1;
		



		protected System.Web.UI.WebControls.Button Button7;
		protected System.Web.UI.WebControls.DropDownList dplKind;
		
		protected System.Web.UI.WebControls.Button Button3;
		protected System.Web.UI.WebControls.Button Button6;
		protected System.Web.UI.WebControls.DataGrid dgnew;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
                sisState = Request.Params["id"];
				

                // Cleared first so a missing v or s leaves that filter off, since datanew adds a
                // clause only for a non-empty tooltip.
                Button3.ToolTip=null;
                Button7.ToolTip=null;
                
                if (Request.Params["v"]!= null)
                {Button3.ToolTip = Request["v"] ;}
                if (Request.Params["s"] != null)
                { Button7.ToolTip = Request["s"]; }
				// Fills the company list from tblCompany, highest id first, with the 名称 column;
				// datanew1 matches the chosen name against 所属公司.
				SqlConnection myConn = DB.createConn(); 
				string  s1 = "select * from tblCompany order by id desc ";			
				SqlDataAdapter myCommand1 = new SqlDataAdapter(s1,myConn);
				DataSet mydata1=new DataSet();
				myCommand1.Fill(mydata1,"tblCompany") ;

				foreach(System.Data.DataRow dr in mydata1.Tables[0].Rows)
				{
					dplKind.Items.Add(dr["名称"].ToString());
				}
				datanew();
			}
		}

		private void datanew()
		{

            SqlConnection myConn = DB.createConn();
            String strSQL = "select * from viwCase where 1=1";

			
			// Session["admin"] must be set, as ToString is called on it. Engineers (工程师) see cases
			// where they are main or backup engineer, operators (话务员) see cases where they are
			// currtUserID, and any other role adds no clause.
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


            // Appending "" turns a null tooltip into an empty string, so null and empty both skip
            // the clause.
            if (Button3.ToolTip + "" != "")
            {
                strSQL = strSQL + " and Priority=@Priority";
            }

            if (Button7.ToolTip + "" != "")
            {
                strSQL = strSQL + " and  Status=@Status";
            }

			SqlDataAdapter myCommand = new SqlDataAdapter(strSQL, myConn);
			// A missing userid is sent as DBNull, and a NULL never equals a column value, so a
			// non-admin without one gets no rows.
			myCommand.SelectCommand.Parameters.AddWithValue("@userid", Session["userid"] ?? DBNull.Value);
			myCommand.SelectCommand.Parameters.AddWithValue("@Priority", Button3.ToolTip + "");
			myCommand.SelectCommand.Parameters.AddWithValue("@Status", Button7.ToolTip + "");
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
			this.dgnew.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.dgnew_DeleteCommand);
			this.dgnew.ItemDataBound += new System.Web.UI.WebControls.DataGridItemEventHandler(this.dgnew_ItemDataBound);

		}
		#endregion

		private void dgnew_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
		{
			// The new index is set before re-querying so the bind lands on that page.
			dgnew.CurrentPageIndex = e.NewPageIndex;
			// After a search by company or subcategory the other pages are pages of its results.
			if (ViewState["find"] + "" == "1")
				datanew1();
			else if (ViewState["find"] + "" == "2")
				Button2_Click(dgnew, e);
			else
				datanew();
		}//通用的分页函数处理

		private void dgnew_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
		{
			// Only data rows get hover highlighting and the delete confirmation; header, footer
			// and pager rows fail this test. Cell 12 must hold a LinkButton as its first control,
			// or the cast throws.
			if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem) 
			{
				e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'") ; 
				e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;") ;
				((System.Web.UI.WebControls.LinkButton)e.Item.Cells[12].Controls[0]).Attributes.Add("onclick", "return confirm('真得要删除吗？')");
			}
		}
		/// <summary>
		/// Removes the tblCase row whose data key matches the clicked row, only for admins; anyone
		/// else gets an alert and the response ends before the delete.
		/// </summary>
		private void dgnew_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			//获取要删除列的编号记录
			string deletedid=dgnew.DataKeys[e.Item.ItemIndex].ToString();
            if (Session["admin"].ToString() != "True")
            {
                Response.Write("<script>alert('权限不足');</script>");
                Response.End();
                return;
            }

            using SqlConnection myConn = DB.createConn();
            SqlCommand myDeleteCommand = new SqlCommand("delete from tblCase where id=@id", myConn);
            myDeleteCommand.Parameters.AddWithValue("@id", deletedid);
            myConn.Open();
            myDeleteCommand.ExecuteNonQuery();
			
			
			// Rebinding can fail when the deleted row was the only one on the last page: with 10
			// rows a page and 41 rows, deleting row 41 leaves pages 0 to 3, so index 4 fails and
			// the catch rebinds at 3.
			try
			{	
				datanew();
			}
			catch
			{
				if (dgnew.CurrentPageIndex > 0) 
				{
					dgnew.CurrentPageIndex = dgnew.CurrentPageIndex - 1; 
					datanew();
				}
				//获取要跳转的页数，如果当前一页，那么自动-1
			}
		}

		/// <summary>
		/// Starts the company search from page 0 and stores mode 1 so paging calls datanew1 again.
		/// </summary>
		protected void Button1_Click(object sender, System.EventArgs e)
		{
            ViewState["find"] = "1";
            dgnew.CurrentPageIndex = 0;
            datanew1();

		}

        /// <summary>
        /// Cases of the company chosen in dplKind. Priority and Status here use substring LIKE, not
        /// equality: an empty value gives '%%', which matches any non-null field, and v=2 also
        /// matches 12.
        /// </summary>
        private void datanew1()
        {

            SqlConnection myConn = DB.createConn();
            String strSQL = "select * from viwCase where  所属公司=@Company";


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

            if (Button3.ToolTip != null)
            {
                strSQL = strSQL + " and Priority like '%' + @Priority + '%'";
            }


            if (Button7.ToolTip != null)
            {

                strSQL = strSQL + " and Status like '%' + @Status + '%'";
            }

            SqlDataAdapter myCommand = new SqlDataAdapter(strSQL, myConn);
            myCommand.SelectCommand.Parameters.AddWithValue("@Company", dplKind.Text + "");
            myCommand.SelectCommand.Parameters.AddWithValue("@userid", Session["userid"] ?? DBNull.Value);
            myCommand.SelectCommand.Parameters.AddWithValue("@Priority", Button3.ToolTip + "");
            myCommand.SelectCommand.Parameters.AddWithValue("@Status", Button7.ToolTip + "");
            DataSet ds = new DataSet();
            myCommand.Fill(ds, "viwCase");
            dgnew.DataKeyField = "id";
            dgnew.DataSource = ds.Tables["viwCase"];
            dgnew.DataBind();

        }//分类查询

		protected void Button2_Click(object sender, System.EventArgs e)
		{
            // A click starts a new search on its first page; paging comes here from the grid.
            ViewState["find"] = "2";
            // A call from Button7 starts on page 0; a call from dgnew_PageIndexChanged keeps the
            // page that handler set.
            if (sender == Button7)
                dgnew.CurrentPageIndex = 0;

            SqlConnection myConn = DB.createConn();


            // Selected value of the dplSubcategory list inside CategorySub1, matched exactly
            // against SubCategoryID.
            string subCategoryId = ((System.Web.UI.WebControls.DropDownList)
            CategorySub1.FindControl("dplSubcategory")).SelectedValue;
            String strSQL = "select * from viwCase where   SubCategoryID =@SubCategoryID";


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

            if (Button3.ToolTip + "" != "")
            {
                strSQL = strSQL + " and Priority=@Priority";
            }
            
            if (Button7.ToolTip + "" != "")
            {
                strSQL = strSQL + " and Status=@Status";
            }



            SqlDataAdapter myCommand = new SqlDataAdapter(strSQL, myConn);
            myCommand.SelectCommand.Parameters.AddWithValue("@SubCategoryID", subCategoryId + "");
            myCommand.SelectCommand.Parameters.AddWithValue("@userid", Session["userid"] ?? DBNull.Value);
            myCommand.SelectCommand.Parameters.AddWithValue("@Priority", Button3.ToolTip + "");
            myCommand.SelectCommand.Parameters.AddWithValue("@Status", Button7.ToolTip + "");
            DataSet ds = new DataSet();
            myCommand.Fill(ds, "viwCase");
            dgnew.DataKeyField = "id";
            dgnew.DataSource = ds.Tables["viwCase"];
            dgnew.DataBind();

		}

		protected void Button6_Click(object sender, System.EventArgs e)
		{
			// Clears the search mode so later paging shows the full list, which is rebound here
			// with the same one-page-back retry as after a delete.
			ViewState["find"] = null;
			try
			{	
				datanew();
			}
			catch
			{
				if (dgnew.CurrentPageIndex > 0) 
				{
					dgnew.CurrentPageIndex = dgnew.CurrentPageIndex - 1; 
					datanew();
				}
				//获取要跳转的页数，如果当前一页，那么自动-1
			}
		}

        
}
}
