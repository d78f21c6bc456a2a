/*
 * Edits one Case子类 row. The first request loads the row named by the id parameter into two text
 * boxes, and Button1_Click writes the trimmed texts back and redirects to edit_Gys.aspx.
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


    public partial  class disp_gys : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!this.IsPostBack)
            {

                newid=Request.Params["id"];
                // LID keeps the id in view state because newid is null on postback, and
                // Button1_Click reads the id from there.
                this.LID.Text=newid;

               using SqlConnection myConn =    DB.createConn();
               myConn.Open();
               SqlDataAdapter myCommand = new SqlDataAdapter("select * from Case子类 where id=@id",myConn);
               // A missing id is sent as DBNull, which matches no row, so Rows[0] throws just as
               // it does for an unknown id.
               myCommand.SelectCommand.Parameters.AddWithValue("@id", (object)newid ?? DBNull.Value);
               DataSet myDataSet = new DataSet();
               myCommand.Fill(myDataSet,"Case子类");
               dr=myDataSet.Tables["Case子类"].Rows[0];
               myConn.Close();
               // Columns are taken by position: index 1 fills the name box and index 2 the 所属大类
               // box, matching the update below. Any change in the table's column order shifts
               // them.
               this.tbtitle.Text=dr[1].ToString();
                this.t1.Text=dr[2].ToString();
                Label1.Text= " Case子类";
                lTitle.Text= "Case子类名称";
                l1.Text="所属大类";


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

    protected   void   Button1_Click(object   sender,   EventArgs   e)
    
{
    // Both values are trimmed of surrounding whitespace before saving, so an empty box saves an
    // empty string.
    string title= this.tbtitle.Text.Trim();
    string kind=this.t1.Text.Trim();
   
    using SqlConnection myConn = DB.createConn();
    myConn.Open();
    SqlCommand Comm = new SqlCommand("Update Case子类 set Case子类名称=@title,所属大类=@kind where  id=@id", myConn);
    Comm.Parameters.AddWithValue("@title", title);
    Comm.Parameters.AddWithValue("@kind", kind);
    Comm.Parameters.AddWithValue("@id", this.LID.Text);
    Comm.ExecuteNonQuery();
    myConn.Close();
    // The redirect ends this request after the update has run.
    Response.Redirect("edit_Gys.aspx");
   
}

    protected   void  Freetextbox1_DataBinding(object   sender,   EventArgs   e)
    
{
   
    }

    /// <summary>
    /// This is set only on the first request; the click handler uses LID.Text instead.
    /// </summary>
    public string newid;
    public DataRow dr;
    }
}
