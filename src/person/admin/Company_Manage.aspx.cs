/*
 * Lists tblCompany rows in the paged grid dgnew, deletes a row after a browser confirmation, and
 * searches by name or id within a kind picked in dplKind. The first request binds the full list
 * and fills dplKind from 企业类型, and later requests are postbacks from the grid or the two buttons.
 * ViewState["find"] is the shared state: Button1 sets it, Button2 clears it, and paging reads it
 * to choose between datanew1 and datanew.
 */
namespace person.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Data.SqlClient;//导入命名空间 
	using System.Data.OleDb;

	/// <summary>
	///		Company_Manage 的摘要说明。
	/// </summary>
	public class Company_Manage : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.RadioButton RadioButton1;
		protected System.Web.UI.WebControls.RadioButton RadioButton2;
		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.DropDownList dplKind;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Button Button2;
		protected System.Web.UI.WebControls.DataGrid dgnew;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		public String sisState;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if(!IsPostBack)
			{/*表单页面初次调入时被无条件加载页面事件处理函数*/
				sisState=Request.Params["id"];//获取调用方法的参数
				datanew();//调用绑定显示方法

				string pr = "select * from 企业类型 order by iDesc desc ";
				SqlConnection objConn =DB.createConn(); //连接数据库
				SqlDataAdapter  myDataAdapter=new SqlDataAdapter(pr,objConn);
				DataSet objDataSet=new DataSet();
				myDataAdapter.Fill(objDataSet,"企业类型");
				// Filled only on the first request, because view state restores the items on
				// postbacks and adding them again would duplicate each kind. Each item's value is
				// its sName text, which datanew1 sends as @kind.
				foreach( DataRow row in objDataSet.Tables[0].Rows)
				{
					dplKind.Items.Add(row["sName"].ToString()); 
				}
			}
           
		}
		private void datanew()//生成绑定方法
		{
			SqlConnection objConn =DB.createConn(); //连接数据库
  
			string pr="select * from tblCompany"; 
			SqlDataAdapter  myDataAdapter=new SqlDataAdapter(pr,objConn);
			DataSet objDataSet=new DataSet();
			myDataAdapter.Fill(objDataSet,"tblCompany");
                       // Set before DataBind so binding records each row's id in DataKeys, which
                       // dgnew_DeleteCommand reads by item index.
                       dgnew.DataKeyField="id";//定义数据字段为link_key
			dgnew.DataSource=objDataSet.Tables["tblCompany"];
			dgnew.DataBind(); 
		}
		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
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
		private void dgnew_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
		{/*定义DataGridPageChangedEventArgs事件处理函数*/
			dgnew.CurrentPageIndex = e.NewPageIndex;//设置分页
			// After a search the other pages are pages of its results.
			if(ViewState["find"]!=null)
				datanew1();
			else
				datanew();//重新调用绑定显示方法
		}

		private void dgnew_ItemDataBound(object sender, DataGridItemEventArgs e)
		{/*定义dataGrid的ItemDataBound事件处理函数*/
			// Only data rows get the hover colour and the delete confirmation, not header, footer
			// or pager rows. The global script variable c keeps the row's earlier colour for
			// mouseout to restore, and a false answer from confirm cancels the delete postback.
			// Cells[6] must be the column holding the delete LinkButton.
			if(e.Item.ItemType==ListItemType.Item ||
				e.Item.ItemType==ListItemType.AlternatingItem)
			{/*添加弹出确认对话框*/
				e.Item.Attributes.Add("onmouseover","c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
				e.Item.Attributes.Add("onmouseout","this.style.backgroundColor=c;");
				(e.Item.Cells[6].Controls[0] as LinkButton).Attributes.Add("onclick","return confirm('真得要删除吗？')");

			}
		}

		private void dgnew_DeleteCommand(object source, DataGridCommandEventArgs e)
		{/*定义dataGrid中删除按钮的事件处理函数*/
			String link_key;/*定义变量，保存dataGrid的link_key字段关键数据*/
			link_key=dgnew.DataKeys[e.Item.ItemIndex].ToString();/*取得DataGrid表格ItemIndex的link_key字段*/

			using SqlConnection myConnection =DB.createConn(); 
			SqlCommand myCommand=new SqlCommand("delete from tblCompany where id=@id",myConnection);
			myCommand.Parameters.AddWithValue("@id",link_key);
			myConnection.Open();
			myCommand.ExecuteNonQuery();//执行SQL语句
			try
			{
				datanew();//重绑定表格显示

			}
			catch
			{
				// Rebinding throws when CurrentPageIndex lies past the last page. For example,
				// with ten rows a page and eleven rows, deleting the one row on page index 1
				// leaves a single page, so stepping back to index 0 and binding again shows it. On
				// page 0 the exception is swallowed and the grid is not rebound.
				if(dgnew.CurrentPageIndex>0)
				{/*异常判断后，设置表格的CurrentPageIndex递减，再获取显示*/
					dgnew.CurrentPageIndex-=1;
					datanew();
				}
			}

		}

		protected void Button1_Click(object sender, System.EventArgs e)
		{
			ViewState["find"]=true;
			// Restarts at the first page so a result set shorter than the full list is not asked
			// for a page it lacks.
			dgnew.CurrentPageIndex=0;
			datanew1();
		}
		private void datanew1()
		{
			SqlConnection objConn =DB.createConn(); //连接数据库

			String pr;

			if(RadioButton1.Checked)
			{
				pr="select * from tblCompany where   名称 like '%' + @keyword + '%' and  类型=@kind";
			}
			else
			{
				pr="select * from tblCompany where id =@keyword and  类型=@kind";

			}
			SqlDataAdapter  myDataAdapter=new SqlDataAdapter(pr,objConn);
			myDataAdapter.SelectCommand.Parameters.AddWithValue("@keyword",TextBox1.Text);
			myDataAdapter.SelectCommand.Parameters.AddWithValue("@kind",dplKind.Text);
			DataSet objDataSet=new DataSet();
			myDataAdapter.Fill(objDataSet,"tblCompany");
			dgnew.DataKeyField="id";//定义数据字段为link_key
			dgnew.DataSource=objDataSet.Tables["tblCompany"];
			dgnew.DataBind(); 
		}

		protected void Button2_Click(object sender, System.EventArgs e)
		{
			ViewState["find"]=null;
			datanew();
		}

		protected void dgnew_SelectedIndexChanged(object sender, System.EventArgs e)
		{
	
		}

	}
}
