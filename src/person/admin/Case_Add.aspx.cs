/*
 * Lets an admin file a support case for the customer whose user id arrives in the request's id
 * parameter. On the first request Page_Load reads that customer and keeps the id in Label1's
 * tooltip so it survives postbacks. It then fills three lists: engineers of the customer's 所属公司,
 * case states, and all engineers as backups. The save button inserts one tblCase row from the
 * selected values, with the session's user recorded as the current user.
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
    using System.Data.SqlClient;
    using FreeTextBoxControls;


    public partial  class Case_Add : System.Web.UI.Page
    {
      

        /// <summary>
        /// Fill opens and closes the unopened connection itself, so no Open call is needed here. An
        /// id with no matching tblUser row leaves Rows[0] missing and throws.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!this.IsPostBack)
            {

                string strSql;
                string strCustomer= Request.Params["id"];

                // Label1.ToolTip carries the customer id across postbacks through view state, and
                // addnew writes it as the case's UserID.
                Label1.ToolTip= strCustomer;

                strSql="select * from tblUser where userid=@userid";
                SqlConnection myConn =    DB.createConn();

                SqlDataAdapter myCommand = new SqlDataAdapter(strSql, myConn);
                myCommand.SelectCommand.Parameters.AddWithValue("@userid", strCustomer);
                DataSet myDataSet = new DataSet();
                myCommand.Fill(myDataSet, "tblUser");

                // This customer's 所属公司 value picks which engineers go into dplKind below.
                string sgs=myDataSet.Tables[0].Rows[0]["所属公司"].ToString();

                // When the vip column reads 1, the priority list starts on the item whose value is
                // 高, and that item must exist in the list or setting Text throws. Otherwise the
                // list keeps its default selection.
                if (myDataSet.Tables[0].Rows[0]["vip"].ToString() == "1")
                {
                    this.DropDownList2.Text = "高";
                }

                strSql="select * from tblUser where 所属公司=@company and 员工类型='工程师'";
                SqlDataAdapter myCommand1 = new SqlDataAdapter(strSql, myConn);
                myCommand1.SelectCommand.Parameters.AddWithValue("@company", sgs);
                DataSet myDataSet1 = new DataSet();
                myCommand1.Fill(myDataSet1, "tblUser");     

                // The 无 item with value 0 comes first, so a case can be saved with no engineer.
                // Each engineer item carries UserID as its value, which addnew stores through
                // dplKind.Text.
                dplKind.Items.Add(new ListItem("无","0"));
                foreach (DataRow dr in myDataSet1.Tables[0].Rows) 
                {
                    dplKind.Items.Add(new ListItem(dr["userName"].ToString(), dr["UserID"].ToString()));
                }

                strSql="select * from CaseState order by idesc desc";
                SqlDataAdapter myCommand2 = new SqlDataAdapter(strSql, myConn);
                DataSet myDataSet2 = new DataSet();
                myCommand2.Fill(myDataSet2, "CaseState");

                foreach (DataRow dr in myDataSet2.Tables[0].Rows) 
                {
                    // An item added from a string has equal text and value, so the status saved is
                    // the sName text itself.
                    DropDownList1.Items.Add(dr["sName"].ToString());

                }
//备用工程师

                strSql="select * from tblUser where  员工类型='工程师' order by 所属公司 ";
                SqlDataAdapter myCommand3 = new SqlDataAdapter(strSql, myConn);
                DataSet myDataSet3 = new DataSet();
                myCommand3.Fill(myDataSet3, "tblUser");     

                DropDownList3.Items.Add(new ListItem("无","0"));
                foreach (DataRow dr in myDataSet3.Tables[0].Rows) 
                {
                    // The text joins company and name with a dash, e.g. 所属公司 A and userName B show
                    // as A-B. The value stays the UserID, or 0 for 无.
                    DropDownList3.Items.Add(new ListItem(dr["所属公司"].ToString()+"-"+dr["userName"].ToString(), dr["UserID"].ToString()));
                }




                Label1.Text= "发布  Case";
                    lTitle.Text= "CASE类别";

                    l1.Text="选择工程师<br>(本企业)";
                    l3.Text= "故障现象描述";

                    Label2.Text= "解决方案描述";

                    Label3.Text = "状态";
                Label4.Text = "优先";

                Label5.Text = "Case源";
                Label6.Text = "备用工程师<br>(当分公司工程师不存在时)";


            }

        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    


        }
        #endregion

    protected   void   btnew_Click(object   sender,   EventArgs   e)
    {



        addnew();

   
    }
    private   void   addnew()
    
{
    
    using SqlConnection   myConn   =DB.createConn();

    myConn.Open();
        // Null and empty both count as no session user, since null + "" is an empty string, and
        // either is stored as 0.
        string userid=(string)Session["userid"];

        if(userid + "" =="")
        {
            userid="0";
        }

        string NewSQLStr   =   "Insert into tblCase(SubCategoryID,CaseLog,SolotionDesc,Source,Priority,Status,UserID,EngineerUserID,BackUpEngineerUserID,currtUserID) values (@SubCategoryID, @CaseLog, @SolotionDesc, @Source, @Priority, @Status, @UserID, @EngineerUserID, @BackUpEngineerUserID, @currtUserID)";

         SqlCommand   Comm   =   new   SqlCommand(NewSQLStr,   myConn);
         // The subcategory list sits inside the CategorySub1 control, so it is found by its id
         // instead of being referenced directly.
         Comm.Parameters.AddWithValue("@SubCategoryID", ((DropDownList)(CategorySub1.FindControl("dplSubcategory"))).SelectedValue);
         Comm.Parameters.AddWithValue("@CaseLog", Freetextbox1.Text ?? "");
         Comm.Parameters.AddWithValue("@SolotionDesc", TextBox1.Text);
         Comm.Parameters.AddWithValue("@Source", TextBox4.Text);
         Comm.Parameters.AddWithValue("@Priority", DropDownList2.Text);
         Comm.Parameters.AddWithValue("@Status", DropDownList1.Text);
         Comm.Parameters.AddWithValue("@UserID", Label1.ToolTip);
         // DropDownList.Text returns the selected value, so this and the backup engineer store a
         // UserID or 0.
         Comm.Parameters.AddWithValue("@EngineerUserID", dplKind.Text);
         Comm.Parameters.AddWithValue("@BackUpEngineerUserID", DropDownList3.Text);
         Comm.Parameters.AddWithValue("@currtUserID", userid);
         
        Comm.ExecuteNonQuery();


        // The confirmation text is written ahead of the page, which renders again with the entered
        // values still in place.
        Response.Write("新增成功");

   
       }


    }
}
