/*
 * Records a purchase of a 服务 row for a user and keeps 库存数 and the user's 职务 total in step with it.
 * Page_Load lists services as id-大类-name text and, when an id is given, loads that tblDeail
 * purchase through view1, switches the save button to 修改 and shows the take-back button. The
 * button text is the edit-mode flag that addnew checks, and Session["newid"] carries the purchase
 * id across postbacks. addnew and cmdFk_Click parse the lists' id-prefixed text and run each
 * statement through ExeSql and GetSql, which open a new connection per call. They stop when
 * CheckCount reports too little stock.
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


    public partial class add_tzs : System.Web.UI.Page
    {    
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!this.IsPostBack)
            {
              using SqlConnection myConn = DB.createConn();
                 // Fields are rebuilt on each request, so the id is also kept in session for the
                 // click handlers, which read Session["newid"] rather than newid.
                 newid = Request.Params["id"];
              Session["newid"] = newid;  
              string strSql = "SELECT 服务名称, 所属大类, id FROM 服务 order by 所属大类";
              SqlDataAdapter myCommand = new SqlDataAdapter(strSql, myConn); 
              DataSet myDataSet = new DataSet();
              myCommand.Fill(myDataSet, "服务");        
            foreach (DataRow dr2 in myDataSet.Tables[0].Rows) 
            {
              // Only the text is set, so a selection is parsed back by splitting on '-' and taking
              // the first part as the service id.
              DP1.Items.Add((dr2["id"].ToString()) + "-" + dr2["所属大类"].ToString() + "-" + dr2["服务名称"].ToString());
            }

           cmdFk.Visible = false;
                            // With an id the page is in edit mode; without one it offers every
                            // user for a new purchase.
                            if (newid != null )
                {
                      myConn.Open();

                          SqlDataAdapter myCommand2 = new SqlDataAdapter("select * from view1 where id=@id",myConn);
                          myCommand2.SelectCommand.Parameters.AddWithValue("@id", newid);
                          DataSet myDataSet2 = new DataSet();
                          myCommand2.Fill(myDataSet2,"view1");
                          // An id with no view1 row throws here.
                          dr = myDataSet2.Tables["view1"].Rows[0];

                          txtFen.Text=dr["count"].ToString();
                          // Only the purchase's own user is offered, so an edit keeps the same
                          // user.
                          dpName.Items.Add(dr["UserID"].ToString()+ "-"+dr["UserName"].ToString());
                        // Selects the service whose id prefix equals the stored subjectid, e.g.
                        // text 7-A-B matches subjectid 7.
                        for(int i=0;i<DP1.Items.Count;i++)
                        {
                            if(DP1.Items[i].Text.Split('-')[0]==dr["subjectid"].ToString())
                            {
                                this.DP1.Items[i].Selected=true;
                                           
                            }
                        }
                        // addnew compares btnew.Text with 修改 to choose the update path, so this
                        // text doubles as the mode flag.
                        btnew.Text="修改";
                        cmdFk.Visible = true;
                

                    return ; 
                }
                else
                {

               strSql = "SELECT UserID, UserName FROM tblUser  ";
              myCommand = new SqlDataAdapter(strSql, myConn);
               myDataSet = new DataSet();
              myCommand.Fill(myDataSet, "tblUser"); 
        
            foreach (DataRow dr2 in myDataSet.Tables[0].Rows) 
            {
              dpName.Items.Add((dr2["UserID"].ToString()) + "-" + dr2["UserName"].ToString());
            }

                }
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
    /// <summary>
    /// Saves the purchase. A new purchase is inserted, its count is taken from stock and a bonus of
    /// count × price × company rate is added to the customer. An edit applies only the difference
    /// from the stored count, or, when it changes the service, moves the whole count.
    /// </summary>
    private   void   addnew()
    
{
    
    using SqlConnection   myConn   =DB.createConn();

    myConn.Open();

        // s1[0] is the user id from dpName's id-name text, and s2[0] below is the service id.
        string[] s1=this.dpName.Text.Split('-');

        string   newsqlstr;
        string subjid;
        string v1=this.txtFen.Text;
        string[] s2=this.DP1.Text.Split('-');

        subjid=s2[0];
        // Stock is checked against what leaves it: the entered count, or when an edit keeps the
        // service, the difference from the stored count.
        string need=this.txtFen.Text;
        string oldsubj=null;
        if(btnew.Text=="修改")
        {
            // oldsubj is the service stored before this edit. Comparing it with the new one
            // chooses between moving the whole count and applying a difference.
            oldsubj=this.GetSql("select SubjectID from tblDeail where id=@id","tblDeail","SubjectID", new SqlParameter("@id", Session["newid"]));
            if(oldsubj==subjid)
                need=Convert.ToString(Convert.ToInt16(need)-Convert.ToInt16(this.GetSql("select Count from tblDeail where id=@id","tblDeail","Count", new SqlParameter("@id", Session["newid"]))));
        }
        if(!CheckCount(subjid,need))
        {
            // Response.End ends the request by throwing, so no row, stock or bonus change follows
            // a failed check; CheckCount has already written the alert.
            Response.End();
        }

        if(btnew.Text!="修改")
        {
            newsqlstr   =   "Insert into tblDeail (SubjectID,UserID,Count) values (@SubjectID, @UserID, @Count)";
            // A new purchase writes its row first and then takes the entered count from 库存数.
            this.ExeSql(newsqlstr, new SqlParameter("@SubjectID", subjid), new SqlParameter("@UserID", s1[0]), new SqlParameter("@Count", txtFen.Text));

            ////扣除 库存对应的额度

             this.ExeSql("Update 服务 set 库存数=库存数-@Count  where id=@id", new SqlParameter("@Count", this.txtFen.Text), new SqlParameter("@id", subjid));

             string jfz;
             string dj;
             jfz=this.GetSql("select 所属公司 from tbluser  where userid=@userid","tbluser","所属公司", new SqlParameter("@userid", s1[0]));
             dj=this.GetSql("select 价格 from 服务 where id=@id","服务","价格", new SqlParameter("@id", subjid));
             // The bonus is count × 价格 × 所属公司, e.g. 2 units at 50 with 所属公司 0.1 add 10 to 职务. The
             // product goes into the SQL text as a number.
             this.ExeSql("Update tbluser set 职务=职务+"+(Convert.ToSingle(this.txtFen.Text)*Convert.ToSingle(dj)*Convert.ToSingle(jfz))+"  where userid=@userid", new SqlParameter("@userid", s1[0]));

        
        }
        else
        {

            newsqlstr=   "Update tblDeail set SubjectID=@SubjectID,UserID=@UserID,Count=@Count where id=@id";
                  // From here v1 holds the stored count, not the entered one.
                  v1=this.GetSql("select Count from tblDeail    where id=@id","tblDeail","Count", new SqlParameter("@id", Session["newid"]));
                  if(oldsubj!=subjid)
                  {
                      // Another service: the old one takes its units back with their bonus, and the
                      // new one is charged the whole count below.
                      string olddj=this.GetSql("select 价格 from 服务 where id=@id","服务","价格", new SqlParameter("@id", oldsubj));
                      string oldjfz=this.GetSql("select 所属公司 from tbluser  where userid=@userid","tbluser","所属公司", new SqlParameter("@userid", s1[0]));
                      // The stock given back and the bonus taken off both use the stored count
                      // with the old service's 价格.
                      this.ExeSql("Update 服务 set 库存数=库存数+@Count where id=@id", new SqlParameter("@Count", v1), new SqlParameter("@id", oldsubj));
                      this.ExeSql("Update tbluser set 职务=职务-@jf where userid=@userid", new SqlParameter("@jf", Convert.ToSingle(v1)*Convert.ToSingle(olddj)*Convert.ToSingle(oldjfz)), new SqlParameter("@userid", s1[0]));
                      // With v1 at 0, the difference below equals the full new count, so the new
                      // service is charged all of it.
                      v1="0";
                  }
            
                  string dj=this.GetSql("select 价格 from 服务 where id=@id","服务","价格", new SqlParameter("@id", subjid));
                  this.ExeSql(newsqlstr, new SqlParameter("@SubjectID", subjid), new SqlParameter("@UserID", s1[0]), new SqlParameter("@Count", txtFen.Text), new SqlParameter("@id", Session["newid"]));

                  string myss= this.GetSql("select 职务 from tbluser where userid=@userid","tbluser","职务", new SqlParameter("@userid", s1[0]));

                  // v1 becomes entered minus stored: stored 5 and entered 3 give -2, while stored
                  // 5 and entered 8 give 3.
                  v1=Convert.ToString(Convert.ToInt16(this.txtFen.Text) - Convert.ToInt16(v1));
                // A negative difference returns units: subtracting (-2) adds 2 to 库存数, and a
                // tblFeedback row logs the 2 returned.
                if(Convert.ToInt16(v1)<0)
                {
                 //差异库存
                this.ExeSql("Update 服务 set 库存数=库存数-("+v1+")where id=@id", new SqlParameter("@id", subjid));

                 //记录反馈服务
                 this.ExeSql("Insert into tblFeedback (SubjectID,UserID,Count) values (@SubjectID, @UserID, -("+v1+"))", new SqlParameter("@SubjectID", subjid), new SqlParameter("@UserID", s1[0]));

                }
                else
                {
                    // A zero or positive difference takes that many units from stock.
                    this.ExeSql("Update 服务 set 库存数=库存数-"+Convert.ToInt16(v1)+"  where id=@id", new SqlParameter("@id", subjid));
                    
                    
                }
            

                 string jfz;

                 jfz=this.GetSql("select 所属公司 from tbluser  where userid=@userid","tbluser","所属公司", new SqlParameter("@userid", s1[0]));

                 // The bonus changes by the difference, so a cut from 5 to 3 at 价格 50 with 所属公司
                 // 0.1 takes 10 off 职务.
                 this.ExeSql("Update tbluser set 职务=职务+("+(Convert.ToSingle(v1)*Convert.ToSingle(dj)*Convert.ToSingle(jfz))+")  where userid=@userid", new SqlParameter("@userid", s1[0]));
            
        }

        // The script shows a message and then sends the browser to editnews.aspx.
        Response.Write("<script>alert('购买成功!');location.href='editnews.aspx';</script>");
       
    }

    /// <summary>
    /// Takes a whole purchase back. The stored count returns to stock and is logged in tblFeedback,
    /// its bonus is subtracted, and the tblDeail row is deleted.
    /// </summary>
    protected   void cmdFk_Click(object sender, EventArgs e)
    {



        using SqlConnection   myConn   =DB.createConn();

        myConn.Open();

        string[] s1 = this.dpName.Text.Split('-');

        string newsqlstr;
        string subjid;
        string v1=this.txtFen.Text;
        string[] s2 = this.DP1.Text.Split('-');

        subjid=s2[0];
        // A take-back only returns units to stock, so none has to be there.
        if(!CheckCount(subjid,"0"))
        {
            Response.End();
        }

             //记录购买服务
            newsqlstr=   "Update tblDeail set SubjectID=@SubjectID,UserID=@UserID,Count=@Count where id=@id";
                  // The stored count has to be read before the delete at the end. The entered
                  // count plays no part in the stock or bonus changes.
                  v1=this.GetSql("select Count from tblDeail    where id=@id", "tblDeail", "Count", new SqlParameter("@id", Session["newid"]));
            
                  string dj=this.GetSql("select 价格 from 服务 where id=@id","服务","价格", new SqlParameter("@id", subjid));
                  // Stock, feedback and bonus below all use the service selected in DP1 at click
                  // time.
                  this.ExeSql(newsqlstr, new SqlParameter("@SubjectID", subjid), new SqlParameter("@UserID", s1[0]), new SqlParameter("@Count", txtFen.Text), new SqlParameter("@id", Session["newid"]));

                  string myss= this.GetSql("select 职务 from tbluser where userid=@userid","tbluser","职务", new SqlParameter("@userid", s1[0]));

            //记录反馈服务
            this.ExeSql("Update 服务 set 库存数=库存数+@Count where id=@id", new SqlParameter("@Count", v1), new SqlParameter("@id", subjid));

            this.ExeSql("Insert into tblFeedback (SubjectID,UserID,Count) values (@SubjectID, @UserID, @Count)", new SqlParameter("@SubjectID", subjid), new SqlParameter("@UserID", s1[0]), new SqlParameter("@Count", v1));
            // The minus prefix turns the bonus formula into a subtraction, e.g. a stored 4 at 价格
            // 50 with 所属公司 0.1 takes 20 off 职务.
            v1="-" + v1;

                 string jfz;

                 jfz=this.GetSql("select 所属公司 from tbluser  where userid=@userid","tbluser","所属公司", new SqlParameter("@userid", s1[0]));

                 this.ExeSql("Update tbluser set 职务=职务+("+(Convert.ToSingle(v1)*Convert.ToSingle(dj)*Convert.ToSingle(jfz))+")  where userid=@userid", new SqlParameter("@userid", s1[0]));

            
            //删除记录
         this.ExeSql("Delete from tblDeail  where id=@id", new SqlParameter("@id", Session["newid"]));

        Response.Write("<script>alert('反馈成功!');location.href='editnews.aspx';</script>");

    }
    /// <summary>
    /// Returns false when stock is below iCount, after writing an alert that shows the current 库存数
    /// and sends the browser back a page. Both values go through Int16, and a service id with no 服务
    /// row throws. It also overwrites the page's dr field.
    /// </summary>
    private bool CheckCount(string SubjectId,string iCount)
    {
        using SqlConnection mConn = DB.createConn();
        mConn.Open();

        SqlDataAdapter myCommand = new SqlDataAdapter("SELECT 库存数  FROM 服务 where id=@id", mConn);
        myCommand.SelectCommand.Parameters.AddWithValue("@id", SubjectId);
        DataSet myDataSet = new DataSet();
        myCommand.Fill(myDataSet, "view1");
        dr = myDataSet.Tables["view1"].Rows[0];
        if (Convert.ToInt16(dr["库存数"].ToString()) < Convert.ToInt16(iCount))
        {
            Response.Write("<script>alert('购买 失败! 库存只有" + dr["库存数"].ToString() + "');history.go(-1);</script>");
            return false;
        }
        return true;

    }

    /// <summary>
    /// Runs one statement on its own connection, so each call commits separately and a failure
    /// partway leaves the earlier calls applied. Callers pass new SqlParameter objects each time,
    /// because a parameter already in one command's collection cannot be added to another.
    /// </summary>
    private void ExeSql(string str1, params SqlParameter[] parameters)
    {
        using SqlConnection   mConn   =DB.createConn();

        mConn.Open();
        SqlCommand   Comm   =   new   SqlCommand(str1,   mConn);
        Comm.Parameters.AddRange(parameters);
        Comm.ExecuteNonQuery();
    }
    /// <summary>
    /// Returns strField of the first row as text, or an empty string for a null column. It throws
    /// when the query returns no row.
    /// </summary>
    private string GetSql(string strSql,string strTableName,string strField, params SqlParameter[] parameters)
    {
        using SqlConnection mConn = DB.createConn();

        mConn.Open();

        DataRow row;
        SqlDataAdapter myCommand = new SqlDataAdapter(strSql, mConn);
        myCommand.SelectCommand.Parameters.AddRange(parameters);
        DataSet myDataSet = new DataSet();
        myCommand.Fill(myDataSet, strTableName);
        row = myDataSet.Tables[strTableName].Rows[0];
        return row[strField].ToString();
    }

    /// <summary>
    /// This is set only on the first request; later requests see null and use Session["newid"].
    /// </summary>
    public string newid; 
    /// <summary>
    /// Page_Load and CheckCount share this field, and each overwrites it.
    /// </summary>
    public DataRow dr;

    public string sjs,sjslog;
}
}
