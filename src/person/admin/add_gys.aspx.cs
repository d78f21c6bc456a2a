/*
 * Adds a row to Case子类 from a form: the title text box plus a parent kind picked in dplKind, whose
 * items are the 名称 values of Case类型. Page_Load fills the list and sets the label captions. btnew's
 * click runs addnew, which inserts the pair with parameters and writes a success message.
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
    using System.Data.SqlClient; //导入命名空间

    public class add_gys : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Label lTitle;
        protected System.Web.UI.WebControls.TextBox tbtitle;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Label l2;
        protected System.Web.UI.WebControls.DropDownList dplKind;
        protected System.Web.UI.WebControls.Button btnew;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // 在此处放置用户代码以初始化页面
            string pr = "select * from Case类型";
            // The Case类型 query is filled on every request, but its rows are copied into dplKind
            // only on the first.
            SqlConnection objConn = DB.createConn(); //连接数据库
            SqlDataAdapter myDataAdapter = new SqlDataAdapter(pr, objConn);
            DataSet objDataSet = new DataSet();
            myDataAdapter.Fill(objDataSet, "Case类型");
            // On a postback the list comes back from view state.
            if (!IsPostBack)
            {
                foreach (DataRow row in objDataSet.Tables[0].Rows)
                {
                    dplKind.Items.Add(row["名称"].ToString());
                }
            }
            // Captions are set on every request, so they do not rely on view state.
            Label1.Text = "发布 Case子类";
            lTitle.Text = "Case子类名称";
            l2.Text = "所属大类";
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
        }
        #endregion

        protected void btnew_Click(object sender, System.EventArgs e)
        {
            addnew();
        }

        private void addnew()
        {
            using SqlConnection objConn = DB.createConn(); //连接数据库
            objConn.Open();//打开连接
            String insertStr = "Insert into Case子类(所属大类,Case子类名称) values (@kind,@title)";//写插入语句 
            SqlCommand myCommand = new SqlCommand(insertStr, objConn);
            // dplKind.Text is the selected item's value, which equals its 名称 text, so the kind is
            // stored by name. The title is trimmed of surrounding spaces.
            myCommand.Parameters.AddWithValue("@kind", dplKind.Text);
            myCommand.Parameters.AddWithValue("@title", tbtitle.Text.Trim());
            myCommand.ExecuteNonQuery();//执行
            // Written straight into the response, so the text comes ahead of the page's rendered
            // markup.
            Response.Write("新增成功");

        }
    }
}
