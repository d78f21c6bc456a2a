/*
 * Maintains the rows of the table named in tblName from one admin page. A first load with an id
 * query value deletes that row. A first load with Editid loads that row into the form and switches
 * to edit mode. The add and edit buttons validate the two text boxes, write through ExeSql with
 * SqlParameters, and then rebind the grid and row count with BindGrid.
 */
using System;
using System.Data;
using System.Data.SqlClient ; 
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace person.admin
{
	/// <summary>
	/// Info_Bm 的摘要说明。
	/// </summary>
	public partial class Info_Bm : System.Web.UI.Page , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Concatenated into every SQL string in this class, so it must remain a plain table name;
		/// row values always travel as parameters.
		/// </summary>
		public string tblName="员工类型";
	
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if(!IsPostBack)
			{
				// When both id and Editid are present, the delete runs first and the edit lookup
				// then targets whatever row Editid names.
				if(Request.Params["id"] !=null)
				{
					string strSql="delete   "+tblName+" where id=@id";
						ExeSql(strSql, new SqlParameter("@id", Request.Params["id"]));
				}
				if(Request.Params["Editid"] !=null )
				{
					AddButton.Visible=false;
					EditButton.Visible=true;
					// The ToolTip stores the row id: getFieldVaule reads it in this request, and
					// view state carries it to the EditButton_Click postback.
					EditButton.ToolTip=Request.Params["Editid"];
						
					// Each call runs its own query for the same row; if no row matches the id,
					// Rows[0] throws.
					txtTitle.Text=getFieldVaule("名称");
                     txtRate.Text=getFieldVaule("排序");
				}
				BindGrid();
			}
		}

		private bool CheckPut()
		{
			// Whitespace-only input counts as empty; on failure the alert script is written into
			// the response and the caller skips the SQL.
			if( txtTitle.Text.Trim() =="" || txtRate.Text.Trim()=="")
			{
				Response.Write("<script>alert(\"请输入完整资料!\");</script>");	
				return false;
			}
			return true;
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    

		}
		#endregion

		protected void EditButton_Click(object sender, System.EventArgs e)
		{
			if(CheckPut() )
			{
				string strSql="Update "
					+tblName+" set 名称= @title"
					+",排序=@rate"
					+" where id=@id";
					
				
				ExeSql(strSql,
					new SqlParameter("@title", txtTitle.Text.Trim()),
					new SqlParameter("@rate", txtRate.Text.Trim()),
					new SqlParameter("@id", EditButton.ToolTip ?? ""));

			}
			// Runs even when validation failed, so a rejected edit still returns the page to add
			// mode.
			BindGrid();
			AddButton.Visible=true;
			EditButton.Visible=false;

		}

		protected void AddButton_Click(object sender, System.EventArgs e)
		{
			
			if(CheckPut() )
			{
				
				string strSql="Insert into "+tblName+"(名称,排序)"
					+ " values ( @title,@rate)";
				ExeSql(strSql,
					new SqlParameter("@title", txtTitle.Text.Trim()),
					new SqlParameter("@rate", txtRate.Text.Trim()));

			}
			
			BindGrid();
		}
		
		private void BindGrid()
		{
			string strSql="select * from "+tblName;
			SqlConnection myConn=DB.createConn();
			SqlDataAdapter myCommand=new SqlDataAdapter(strSql,myConn);

			DataSet ds=new DataSet();
			myCommand.Fill(ds,tblName);  
			

			DataGrid1.DataSource=ds.Tables[tblName];
			
			DataGrid1.DataBind();
			  
			// Shows how many rows the table holds, for example 3 after three adds on an empty
			// table.
			lbl_count.Text=ds.Tables[tblName].Rows.Count.ToString();


		}


		private void ExeSql(string str1, params SqlParameter[] paras)
		{
			using SqlConnection myConn1=DB.createConn();
			myConn1.Open();
			SqlCommand myCmd=new SqlCommand(str1,myConn1);
			if(paras !=null)
				myCmd.Parameters.AddRange(paras);
			myCmd.ExecuteNonQuery();
			myCmd.Connection.Close();
			myConn1.Close();
		}

		private string getFieldVaule(string strField)
		{
			string strSql="select * from "
				+ tblName
				+" where id=@id";

			using SqlConnection myConn=DB.createConn();
			myConn.Open();
			DataRow row;
			SqlDataAdapter myCommand=new SqlDataAdapter(strSql,myConn);
			myCommand.SelectCommand.Parameters.AddWithValue("@id",EditButton.ToolTip ?? "");
			DataSet ds=new DataSet();
			myCommand.Fill(ds,tblName);
			 row=ds.Tables[tblName].Rows[0];
			return row[strField].ToString();

		}
	}
}
