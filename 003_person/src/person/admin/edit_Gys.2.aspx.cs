using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Authority;

namespace person.admin
{
    public partial class edit_gys : System.Web.UI.Page
    {
        protected void Page_Load(object sender,EventArgs e)
        {
        }
        //查询
        protected void Button1_Click(object sender,EventArgs e)
        {
            string sql;
            sql ="";
            if (RadioButton1.Checked)
            {
                //小类名称查询，查询出包含查询框中字符串的记录
                string name = TextBox1.Text.Replace("'", "''");
                sql = "select id as 'id', Case子类名称 as 'Case子类名称', 所属大类 as '所属大类' from Business";
                if (dplKind.SelectedIndex > 0)
                {
                    sql = sql + " where 所属大类 ='" + dplKind.SelectedValue.ToString().Replace("'", "''") + "' and Case子类名称 like '%" + name + "%'";
                }
                else
                {
                    sql = sql + " where Case子类名称 like '%" + name + "%'";
                }
            }
            if (RadioButton2.Checked)
            {
                //编号查询，查询出与查询框中字符串匹配的唯一一条记录
                int id = (dgnew.PageIndex+1)*10 - 10 + Int32.Parse(TextBox1.Text);
                sql = "select * from (select id as 'id', Case子类名称 as 'Case子类名称', 所属大类 as '所属大类', ROW_NUMBER() OVER (ORDER BY id ASC) as 'row_num' From Business) as sub_query WHERE row_num = '" + id + "' ";
            }
            DataTabler myds = new DataTabler();
            //查询出的记录绑定到DataGrid控件中
            this.dgnew.DataSource = myds.GetDataSetBySQL(sql);
            dgnew.DataBind();
        }
        protected void dgnew_SelectedIndexChanged(object sender,EventArgs e)
        {
        }
        //返回按钮，点击返回上一页
        protected void Button2_Click(object sender,EventArgs e)
        {
            Response.Redirect("uright1.aspx");
        }
    }
}
