/*
 * Administers the Case类型 table the same way Info_jf handles its table. A GET with id deletes a
 * row, a GET with Editid loads the row and swaps Add for Edit, and the buttons insert or update.
 * Only the 名称 column is written. EditButton.ToolTip carries the edited id between requests, and
 * every path ends by rebinding the grid.
 */
namespace person.admin
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;

    public partial class Info_xy : System.Web.UI.Page , System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.WebControls.DataGrid DataGrid1;
        protected System.Web.UI.WebControls.Label lbl_noResult;
        protected System.Web.UI.WebControls.Label lbl_count;
        protected System.Web.UI.WebControls.TextBox txtRate;
        protected System.Web.UI.WebControls.TextBox txtTitle;
        protected System.Web.UI.WebControls.Button AddButton;
        protected System.Web.UI.WebControls.Button EditButton;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        /// <summary>
        /// The same table dP reads to fill its category list, so names added or changed here appear
        /// there.
        /// </summary>
        public string tblName = "Case类型";//定义数据库表名

        protected void Page_Load(object sender, System.EventArgs e)
        {
          if(!IsPostBack)

          {
              // The delete runs before BindGrid, so the grid already omits the removed row.
              if(Request.Params["id"]!=null)//删除数据
              {
                  string Delstr="delete   "+tblName+" where id=@id";
			        ExeSql(Delstr, new SqlParameter("@id", Request.Params["id"]));
              }
              if(Request.Params["Editid"]!=null)//编辑
              {
                  AddButton.Visible=false;
				    EditButton.Visible=true;
                    // Kept in view state, this id is read by getFieldVaule now and by
                    // EditButton_Click on the postback.
                    EditButton.ToolTip = Request.Params["Editid"];
                    this.txtTitle.Text=getFieldVaule("名称");
                    // txtRate shows the row's ID column, but neither CheckPut nor the update reads
                    // that box.
                    this.txtRate.Text=getFieldVaule("ID");
              }
              BindGrid();//执行子过程
          }

        }
        private bool CheckPut()//检测填写
		{
			// Only the title is required here.
			if(this.txtTitle.Text.Trim()=="")
			{
				Response.Write("<script>alert(\"请输入完整资料!\");</script>");
				return false;
			}
			return true;
		}

        protected void EditButton_Click(object sender, System.EventArgs e)//编辑按钮响应
		{
			if(CheckPut()==true)
			{
				// Only 名称 changes; the row id comes from the tooltip set when the page loaded in
				// edit mode.
				string UpdateStr="Update "+tblName +" set 名称= @title where id=@id";
				ExeSql(UpdateStr, new SqlParameter("@title", this.txtTitle.Text.Trim()), new SqlParameter("@id", this.EditButton.ToolTip));
			}
			// Runs whether or not validation passed, then the buttons return to add mode.
			BindGrid();
			//恢复
			AddButton.Visible=true;
			EditButton.Visible=false;
		}

        protected void AddButton_Click(object sender, System.EventArgs e)//增加按钮响应
		{
			if(CheckPut()==true)
			{
				string addStr="Insert into " + tblName + "(名称) values (@title)";
				ExeSql(addStr, new SqlParameter("@title", this.txtTitle.Text.Trim()));
			}
			BindGrid();//重新生成
		}

        private void BindGrid()//执行显示数据
		{
			string sql="select * from "+tblName;
			SqlConnection myconn =DB.createConn();
			SqlDataAdapter mysda=new SqlDataAdapter(sql,myconn);
			DataSet myds=new DataSet();
			mysda.Fill(myds,tblName);
			DataGrid1.DataSource=myds.Tables[tblName];
			DataGrid1.DataBind();

			lbl_count.Text=myds.Tables[tblName].Rows.Count.ToString();
		}

        /// <summary>
        /// Opens a new connection per call, binds the parameters and runs the statement without
        /// reading results.
        /// </summary>
        private void ExeSql(string str1, params SqlParameter[] parms)//执行SQL语句的子程序
		{
            SqlConnection myConn = DB.createConn();
				myConn.Open();
				SqlCommand myCmd=new SqlCommand(str1,myConn);
				myCmd.Parameters.AddRange(parms);
				myCmd.ExecuteNonQuery();
				myCmd.Connection.Close();
				myConn.Close();
		}
        private string getFieldVaule(string strField)//根据字段名返回值
		{
			string sql="select * from "+tblName+" where id=@id";
			SqlConnection myConn=DB.createConn();
			myConn.Open();
			DataRow myRow;
			SqlDataAdapter mysda=new SqlDataAdapter(sql,myConn);
			mysda.SelectCommand.Parameters.AddWithValue("@id", this.EditButton.ToolTip);
			DataSet myds=new DataSet();
			mysda.Fill(myds,tblName);
			// Rows[0] throws if no row has that id.
			myRow=myds.Tables[tblName].Rows[0];
			myConn.Close();
			return myRow[strField].ToString();
		}
    }
}
