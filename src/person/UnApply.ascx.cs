/*
 * Lets a user file a note against the news item whose id is in Session["newid"] and marks that
 * item as failed. Page_Load hides the submit button for some Session["qx"] values. Button1_Click
 * works in two clicks: the first reveals TextBox1, and the second stores the note in tblLeaveWord,
 * sets the item's isState to -1 and hides both controls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace person
{
   public partial class UnApply : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // For "0" or "2" the button is hidden, so the note can't be filed; any other value, or
            // no value, leaves it shown.
            if ((string)Session["qx"] == "0" || (string)Session["qx"] == "2")
            {
                Button1.Visible = false;
            }

        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // First click: the box is hidden, so this block is skipped and the box is shown below.
            // Second click: the box is visible, so the note is saved, after which the checks below
            // end with both controls hidden.
            if(TextBox1.Visible)
            {
                string strSql = "Insert into  tblLeaveWord (isId,isNote,isUser ) values ( @isId, @isNote, @isUser)";
                SqlConnection conn = DB.createConn();
                conn.Open();
                SqlCommand cmd = new SqlCommand(strSql, conn);
                cmd.Parameters.AddWithValue("@isId", Convert.ToString(Session["newid"]));
                cmd.Parameters.AddWithValue("@isNote", TextBox1.Text.Trim());
                cmd.Parameters.AddWithValue("@isUser", Convert.ToString(Session["User"]));
                cmd.ExecuteNonQuery();
                Response.Write("<script>alert('意见提交成功,文书状态 为失败');location.href='editnews.aspx';</script>");
                Button1.Visible = false;
                TextBox1.Visible = false;
                // This reuses the connection opened for the insert, so it must run before the
                // Close calls below.
                string sql = "Update news set isState=-1 where id=@id";
                cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@id", Convert.ToString(Session["newid"]));
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                conn.Close();
            }
            if (!TextBox1.Visible)
            {
                TextBox1.Visible = true;
            }
            // After a submit the button is hidden, so this undoes the reveal just made above.
            if(!Button1.Visible)
            {

                TextBox1.Visible = false;
            }
        }
        protected void TextBox1_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
